// Stand-in servers for eMark, run with Mono. They listen on the loopback address only:
// - an RFC 3161 time-stamp server on http://127.0.0.1:PORT/tsa, standing in for the time-stamp
//   servers that cannot be reached here (TimeStampAuthority.cs);
// - the product's SOAP licence service, for requests sent to this server as an HTTP proxy
//   (http_proxy=http://127.0.0.1:PORT): it refuses every call (LicenceService.cs).
// Usage: mono StandInServer.exe [PORT]   (8750 by default)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace StandInServer
{
    public class StandInServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly TimeStampAuthority timeStampAuthority = new TimeStampAuthority();

        public StandInServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public int Port
        {
            get { return ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        public static void Main(string[] args)
        {
            using (StandInServer server = new StandInServer(args.Length > 0 ? int.Parse(args[0]) : 8750))
            {
                Console.WriteLine("Stand-in servers listening on http://127.0.0.1:" + server.Port + "/ (time stamps: /tsa; licence service: as HTTP proxy)");
                Thread.Sleep(Timeout.Infinite);
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                try { client = listener.AcceptTcpClient(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(delegate { Handle(client); });
            }
        }

        private void Handle(TcpClient client)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    string[] requestLine = ReadHead(stream, headers);
                    string contentLength;
                    // A body without Content-Length, chunked ones included, is read as empty here,
                    // unlike a full HTTP/1.1 server, which decodes chunked bodies.
                    byte[] body = new byte[headers.TryGetValue("Content-Length", out contentLength) ? int.Parse(contentLength) : 0];
                    string expect;
                    if (headers.TryGetValue("Expect", out expect) && expect.Equals("100-continue", StringComparison.OrdinalIgnoreCase))
                        WriteText(stream, "HTTP/1.1 100 Continue\r\n\r\n");
                    for (int read = 0; read < body.Length; )
                    {
                        int count = stream.Read(body, read, body.Length - read);
                        if (count == 0) throw new IOException("Connection closed before the request's body ended.");
                        read += count;
                    }

                    // A request sent through this server as a proxy names the whole address.
                    string target = requestLine[1];
                    // Unlike a real HTTP proxy, this one never forwards: any request with a
                    // SOAPAction header is answered by LicenceService, whatever host it names.
                    string path = target.StartsWith("http://", StringComparison.OrdinalIgnoreCase) ? new Uri(target).AbsolutePath : target;
                    string soapAction;
                    if (requestLine[0] == "POST" && path.EndsWith("/tsa", StringComparison.Ordinal))
                        WriteResponse(stream, "200 OK", "application/timestamp-reply", timeStampAuthority.Respond(body));
                    else if (headers.TryGetValue("SOAPAction", out soapAction))
                    {
                        string status;
                        byte[] reply = Encoding.UTF8.GetBytes(LicenceService.Answer(soapAction, body, out status));
                        WriteResponse(stream, status, "text/xml; charset=utf-8", reply);
                    }
                    else
                        WriteResponse(stream, "404 Not Found", "text/plain", Encoding.UTF8.GetBytes("Not served here: " + target));
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Request failed: " + e.Message);
                }
            }
        }

        private static string[] ReadHead(Stream stream, Dictionary<string, string> headers)
        {
            MemoryStream head = new MemoryStream();
            while (head.Length < 4 || !Encoding.ASCII.GetString(head.GetBuffer(), (int)head.Length - 4, 4).Equals("\r\n\r\n"))
            {
                int next = stream.ReadByte();
                if (next < 0) throw new IOException("Connection closed before the request's headers ended.");
                head.WriteByte((byte)next);
            }
            string[] lines = Encoding.ASCII.GetString(head.ToArray()).Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 1; i < lines.Length; i++)
            {
                int colon = lines[i].IndexOf(':');
                if (colon > 0) headers[lines[i].Substring(0, colon).Trim()] = lines[i].Substring(colon + 1).Trim();
            }
            return lines[0].Split(' ');
        }

        private static void WriteResponse(Stream stream, string status, string contentType, byte[] body)
        {
            WriteText(stream, "HTTP/1.1 " + status + "\r\nContent-Type: " + contentType + "\r\nContent-Length: " + body.Length
                + "\r\nConnection: close\r\n\r\n");
            stream.Write(body, 0, body.Length);
        }

        private static void WriteText(Stream stream, string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            stream.Write(bytes, 0, bytes.Length);
        }
    }
}
