using System;
using System.Threading;

namespace RemoteView;

static class Program
{
    static void Main(string[] args)
    {
        new Thread(new MyHttpServer(args.Length > 0 ? int.Parse(args[0]) : 8080).listen).Start();
        new Thread(Host.readReadings).Start();
        while (true)
        {
            Set.b64image = Convert.ToBase64String(Host.captureScreen());
            Thread.Sleep(Set.refreshratet);
        }
    }
}
