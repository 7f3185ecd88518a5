using System;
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
        private readonly HttpListener listener = new HttpListener();
        public volatile string Text;
        public readonly int Port;
        public int Requests;

        public IndexServer(string text)
        {
            Text = text;
            Port = FreePort();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", Port));
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Url { get { return string.Format("http://127.0.0.1:{0}/", Port); } }

        public static int FreePort()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch { return; }
                Interlocked.Increment(ref Requests);
                string text = Text;
                ctx.Response.StatusCode = text == null ? 404 : 200;
                byte[] body = Encoding.UTF8.GetBytes(text ?? "not found");
                ctx.Response.ContentLength64 = body.Length;
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
