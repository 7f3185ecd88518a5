/*
 * Runs a minimal HTTP/1.0 server on the loopback address for tests. The constructor binds a port
 * chosen by the system and starts a background accept loop. The loop answers every connection with
 * the current Text as UTF-8 plain text, or with a 404 when Text is null. Tests may change Text
 * between requests, read the Requests count, and call Dispose to stop the listener, which ends the
 * loop.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace pcmp.Tests
{
    /// <summary>
    /// 127.0.0.1 で index.txt などを返すテスト用の HTTP サーバー。Text が null なら 404。
    /// </summary>
    internal sealed class IndexServer : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        /// <summary>
        /// volatile so the serving thread sees a new value assigned by the test thread.
        /// </summary>
        public volatile string Text;
        public readonly int Port;
        /// <summary>
        /// Incremented with Interlocked on the serving thread once per request whose headers were
        /// read.
        /// </summary>
        public int Requests;

        public IndexServer(string text)
        {
            Text = text;
            listener.Start();
            // Port 0 lets the system choose, so the actual port is read back after Start.
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get { return string.Format("http://127.0.0.1:{0}/", Port); } }

        public static int FreePort()
        {
            // Binds and releases a port so a test gets a loopback port with nothing listening.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private void Serve()
        {
            while (true)
            {
                TcpClient client;
                // AcceptTcpClient throws once Dispose stops the listener, which ends the thread.
                try { client = listener.AcceptTcpClient(); } catch { return; }
                try
                {
                    using (client)
                    using (NetworkStream stream = client.GetStream())
                    {
                        StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                        // Reads and discards the request line and headers up to the blank line.
                        // The path is ignored, so every URL gets the same answer.
                        while (!string.IsNullOrEmpty(reader.ReadLine())) { }
                        Interlocked.Increment(ref Requests);
                        // Text is read once so the status line and body agree even if a test
                        // changes Text during the request.
                        string text = Text;
                        byte[] body = Encoding.UTF8.GetBytes(text ?? "not found");
                        byte[] head = Encoding.ASCII.GetBytes(string.Format(
                            "HTTP/1.0 {0}\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: {1}\r\nConnection: close\r\n\r\n",
                            text == null ? "404 Not Found" : "200 OK", body.Length));
                        stream.Write(head, 0, head.Length);
                        stream.Write(body, 0, body.Length);
                    }
                }
                catch (IOException)
                {
                    // 相手が先に切断した
                }
            }
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }
}
