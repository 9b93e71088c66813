using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace RemoteView;

public class HttpProcessor
{
    public String http_url;
    public StreamWriter outputStream;

    public void writeSuccess(String content_type)
    {
        outputStream.Write("HTTP/1.0 200 OK\r\nContent-Type: " + content_type + "\r\n\r\n");
    }
}

public abstract class HttpServer
{
    int port;

    public HttpServer(int port)
    {
        this.port = port;
    }

    public void listen()
    {
        TcpListener listener = TcpListener.Create(port);
        listener.Start();
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => process(client)).Start();
        }
    }

    void process(TcpClient client)
    {
        try
        {
            StreamReader input = new StreamReader(client.GetStream());
            String[] request = input.ReadLine().Split(' ');
            HttpProcessor p = new HttpProcessor { http_url = request[1], outputStream = new StreamWriter(client.GetStream()) };
            while (!String.IsNullOrEmpty(input.ReadLine()))
            {
            }
            if (request[0] == "POST")
            {
                handlePOSTRequest(p, input);
            }
            else
            {
                handleGETRequest(p);
            }
            p.outputStream.Flush();
        }
        catch
        {
        }
        client.Close();
    }

    public abstract void handleGETRequest(HttpProcessor p);

    public abstract void handlePOSTRequest(HttpProcessor p, StreamReader inputData);
}
