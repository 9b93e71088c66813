using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using ExtensionMethods;

namespace RemoteView
{
    public class MyHttpServer : HttpServer
    {

        private class User32
        {
            [StructLayout(LayoutKind.Sequential)]
            public struct Rect
            {
                public int left;
                public int top;
                public int right;
                public int bottom;
            }

            [DllImport("user32.dll")]
            public static extern IntPtr GetWindowRect(IntPtr hWnd, ref Rect rect);
        }

        public MyHttpServer(int port)
            : base(port)
        {

        }

        public override void handleGETRequest(HttpProcessor p)
        {
            
            // Matching is on the whole URL string, so any query string or trailing slash falls
            // through to the start page.
            switch(p.http_url)
            {

                // Despite the .jpg path, this returns an HTML page with the image inlined as
                // base64, and the meta refresh makes the browser reload it.
                case "/live.jpg":
                    p.writeSuccess("text/html");
                    p.outputStream.WriteLine(
                        "<html>" +
                        "<meta http-equiv=\"refresh\" content=\"" +
                        (Set.refreshratet / 1000).ToString() +
                        "\">");
                    p.outputStream.WriteLine(
                        "<body style = \"background: #222\"><img src=\"data:image/jpeg;base64," + Set.b64image + "\">");
                    break;

                case "/gauge":
                    p.writeSuccess("text/html");

                    StringBuilder sB = new StringBuilder(Set.GAUGES);


                    // Replace changes sB in place, so the discarded ToString result doesn't
                    // matter. Dividing by 10000.0, a rate of 5000 gives 0.5 rather than 0.
                    sB.Replace("<REFRESHRATE>", (Set.refreshratet / 10000.0).ToString()).
                    Replace("<Set.IRPM>", Set.IRPM.ToString()).
                    Replace("<Set.IHP>", Set.IHP.ToString()).
                    Replace("<Set.INM>", Set.INM.ToString()).
                    ToString();
                        

                    p.outputStream.WriteLine(sB);
                    break;

                default:
                    p.writeSuccess("text/html");
                    p.outputStream.WriteLine(
                        "<html>" +
                        Set.FAVICON +
                        Set.INDEX);
                    break;
            }
            

        }

        public override void handlePOSTRequest(HttpProcessor p, StreamReader inputData)
        {

        }

    }
}
