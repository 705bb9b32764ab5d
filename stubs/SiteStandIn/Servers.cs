// Stand-in for the broadcast site: its HTTP proxy front (plain and CONNECT with TLS) and its
// comment and alert servers (XML messages ended by NUL over TCP), all on 127.0.0.1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Xml;

namespace SiteStandIn
{
    class MessageServer
    {
        readonly Site site;
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly Dictionary<string, List<Stream>> viewers = new Dictionary<string, List<Stream>>();
        readonly Dictionary<string, int> counters = new Dictionary<string, int>();

        public MessageServer(Site site)
        {
            this.site = site;
            listener.Start();
            new Thread(() => { while (true) { var c = listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public int Viewers(string thread)
        {
            lock (this) return viewers.ContainsKey(thread) ? viewers[thread].Count : 0;
        }

        /// <summary>Numbers the next message of a thread and sends it to all of its viewers.</summary>
        public void Send(string thread, Func<int, string> make)
        {
            lock (this)
            {
                int no;
                counters.TryGetValue(thread, out no);
                counters[thread] = ++no;
                var bytes = Encoding.UTF8.GetBytes(make(no) + "\0");
                if (!viewers.ContainsKey(thread)) return;
                foreach (var s in viewers[thread].ToList())
                {
                    try { s.Write(bytes, 0, bytes.Length); }
                    catch (Exception) { viewers[thread].Remove(s); }
                }
            }
        }

        static void Write(Stream s, string message)
        {
            var bytes = Encoding.UTF8.GetBytes(message + "\0");
            s.Write(bytes, 0, bytes.Length);
        }

        void Serve(TcpClient client)
        {
            var stream = client.GetStream();
            var buffer = new List<byte>();
            try
            {
                int b;
                while ((b = stream.ReadByte()) >= 0)
                {
                    if (b != 0) { buffer.Add((byte)b); continue; }
                    var doc = new XmlDocument();
                    doc.LoadXml(Encoding.UTF8.GetString(buffer.ToArray()));
                    buffer.Clear();
                    var e = doc.DocumentElement;
                    if (e.Name == "thread")
                    {
                        int resFrom;
                        int.TryParse(e.GetAttribute("res_from"), out resFrom);
                        lock (this)
                        {
                            foreach (var m in site.OpenThread(e.GetAttribute("thread"), resFrom)) Write(stream, m);
                            if (!viewers.ContainsKey(e.GetAttribute("thread"))) viewers[e.GetAttribute("thread")] = new List<Stream>();
                            viewers[e.GetAttribute("thread")].Add(stream);
                        }
                    }
                    else if (e.Name == "chat")
                    {
                        var result = site.Post(e);
                        lock (this) Write(stream, result);
                    }
                }
            }
            catch (Exception) { }
            lock (this) foreach (var list in viewers.Values) list.Remove(stream);
            client.Close();
        }
    }

    class Proxy
    {
        readonly Site site;
        readonly X509Certificate2 certificate;
        readonly TcpListener listener;

        public Proxy(Site site, int port, X509Certificate2 certificate)
        {
            this.site = site;
            this.certificate = certificate;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() => { while (true) { var c = listener.AcceptTcpClient(); new Thread(() => Serve(c)) { IsBackground = true }.Start(); } }) { IsBackground = true }.Start();
        }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        static string ReadLine(Stream s)
        {
            var line = new List<byte>();
            int b;
            while ((b = s.ReadByte()) >= 0 && b != '\n') if (b != '\r') line.Add((byte)b);
            if (b < 0 && line.Count == 0) return null;
            return Encoding.ASCII.GetString(line.ToArray());
        }

        static string[] ReadHead(Stream s, Dictionary<string, string> headers)
        {
            var request = ReadLine(s);
            if (string.IsNullOrEmpty(request)) return null;
            string line;
            while (!string.IsNullOrEmpty(line = ReadLine(s)))
            {
                var i = line.IndexOf(':');
                if (i > 0) headers[line.Substring(0, i).Trim().ToLowerInvariant()] = line.Substring(i + 1).Trim();
            }
            return request.Split(' ');
        }

        void Serve(TcpClient client)
        {
            try
            {
                Stream stream = client.GetStream();
                var headers = new Dictionary<string, string>();
                var request = ReadHead(stream, headers);
                if (request == null) return;
                string host, target;
                if (request[0] == "CONNECT")
                {
                    host = request[1].Split(':')[0];
                    var ok = Encoding.ASCII.GetBytes("HTTP/1.1 200 Connection established\r\n\r\n");
                    stream.Write(ok, 0, ok.Length);
                    var ssl = new SslStream(stream, false);
                    // TLS ends here under the local certificate given by --cert, where the real
                    // hosts present their own certificates.
                    ssl.AuthenticateAsServer(certificate, false, SslProtocols.Tls12 | SslProtocols.Tls11 | SslProtocols.Tls, false);
                    stream = ssl;
                    headers.Clear();
                    request = ReadHead(stream, headers);
                    if (request == null) return;
                    target = request[1];
                }
                else
                {
                    var uri = new Uri(request[1]);
                    host = uri.Host;
                    target = uri.PathAndQuery;
                }
                if (headers.ContainsKey("expect") && headers["expect"].StartsWith("100"))
                {
                    var cont = Encoding.ASCII.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                    stream.Write(cont, 0, cont.Length);
                }
                var body = new byte[headers.ContainsKey("content-length") ? int.Parse(headers["content-length"]) : 0];
                for (int read = 0; read < body.Length;) read += stream.Read(body, read, body.Length - read);

                var response = site.Handle(request[0], host, target, headers, body);
                Console.Error.WriteLine("{0} {1}{2} -> {3}", request[0], host, target, response.Status);
                var head = new StringBuilder();
                // Every status other than 200 gets the reason phrase Not Found, and every answer
                // closes the connection, unlike a real HTTP server.
                head.AppendFormat("HTTP/1.1 {0} {1}\r\n", response.Status, response.Status == 200 ? "OK" : "Not Found");
                head.AppendFormat("Content-Type: {0}\r\nContent-Length: {1}\r\nConnection: close\r\n", response.ContentType, response.Body.Length);
                foreach (var c in response.Cookies) head.AppendFormat("Set-Cookie: {0}\r\n", c);
                head.Append("\r\n");
                var headBytes = Encoding.ASCII.GetBytes(head.ToString());
                stream.Write(headBytes, 0, headBytes.Length);
                stream.Write(response.Body, 0, response.Body.Length);
                stream.Flush();
                stream.Close();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("proxy: " + e.Message);
            }
            finally
            {
                client.Close();
            }
        }
    }
}
