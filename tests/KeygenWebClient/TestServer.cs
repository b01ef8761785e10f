/*
 * Serves canned HTTP replies for the web client tests. The constructor finds a free port by
 * binding a TcpListener to port 0 and releasing it, gives that port to the HttpListener, then
 * starts a background thread that handles one request at a time. Status and Body are read at reply
 * time, so a test can change them between requests. Dispose ends the loop by closing the listener.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tests.KeygenWebClient
{
    /// <summary>
    /// An HttpListener on 127.0.0.1 and a free port that answers every request with the status and
    /// body the test sets, and keeps the last request body it received.
    /// </summary>
    public sealed class TestServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();

        public TestServer()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            Address = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Address);
            listener.Start();
            // IsBackground keeps this thread from holding the test process open.
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public string Address { get; }

        public int Status { get; set; } = 200;

        public string Body { get; set; } = "";

        public string LastRequestBody { get; private set; }

        private void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }

                // The body is read in full before the reply is sent, so LastRequestBody is already
                // set when the client gets its response.
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    LastRequestBody = reader.ReadToEnd();

                var bytes = Encoding.UTF8.GetBytes(Body);
                context.Response.StatusCode = Status;
                context.Response.ContentType = "application/json";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
