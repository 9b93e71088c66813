using System;
using System.Net.Http;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace RemoteView;

public class MyHttpServerTests
{
    static MyHttpServerTests()
    {
        new Thread(new MyHttpServer(8765).listen) { IsBackground = true }.Start();
        Thread.Sleep(1000);
    }

    static String get(String path)
    {
        return new HttpClient().GetStringAsync("http://127.0.0.1:8765" + path).Result;
    }

    [Fact]
    public void gauge()
    {
        Set.IHP = 120;
        Assert.Contains("HP 120<br>Nm 0<script>setTimeout(\"location.reload()\", 0.5 *", get("/gauge"));
    }

    [Fact]
    public void live()
    {
        Set.b64image = "QUJD";
        Assert.Matches("content=\"5\">\\s.*base64,QUJD\"", get("/live.jpg"));
    }

    [Fact]
    public void start_page_after_empty_connection()
    {
        new TcpClient("127.0.0.1", 8765).Close();
        Assert.Equal("<html>" + Set.FAVICON + Set.INDEX + "\n", get("/gauge/"));
    }
}
