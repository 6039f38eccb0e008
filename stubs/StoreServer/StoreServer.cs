// Stand-in for the store's server, which can't be had here: it answers each request with a reply
// file from a folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Stubs
{
    /// <summary>
    /// One request as the server got it.
    /// </summary>
    public sealed record ReceivedRequest(string Method, string PathAndQuery, string Body);

    /// <summary>
    /// An HTTP server on 127.0.0.1 that answers a request of any method for a path with the file at
    /// that path under its folder (".json" added where the path has no extension), 401 where a file
    /// named "path.401" stands instead, and 404 where there is neither.
    /// </summary>
    public sealed class StoreServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly string _replyFolder;
        private readonly List<ReceivedRequest> _requests = new List<ReceivedRequest>();

        /// <summary>
        /// Starts at once, on the given port or, for 0, on a free one.
        /// </summary>
        public StoreServer(string replyFolder, int port = 0)
        {
            _replyFolder = replyFolder;
            if (port == 0)
            {
                TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
                probe.Start();
                port = ((IPEndPoint)probe.LocalEndpoint).Port;
                probe.Stop();
            }
            this.BaseAddress = string.Format("http://127.0.0.1:{0}/", port);
            _listener.Prefixes.Add(this.BaseAddress);
            _listener.Start();
            Task.Run(ServeAsync);
        }

        public string BaseAddress { get; private set; }

        /// <summary>
        /// The requests got so far, in the order they came.
        /// </summary>
        public ReceivedRequest[] Requests
        {
            get { lock (_requests) return _requests.ToArray(); }
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task ServeAsync()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }
                Answer(context.Request, context.Response);
            }
        }

        private void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            using (StreamReader reader = new StreamReader(request.InputStream, Encoding.UTF8))
            {
                lock (_requests)
                    _requests.Add(new ReceivedRequest(request.HttpMethod, request.Url.PathAndQuery, reader.ReadToEnd()));
            }

            string path = Path.Combine(_replyFolder, request.Url.AbsolutePath.TrimStart('/'));
            string file = Path.HasExtension(path) ? path : path + ".json";
            if (File.Exists(path + ".401"))
            {
                response.StatusCode = 401;
            }
            else if (!File.Exists(file))
            {
                response.StatusCode = 404;
            }
            else
            {
                byte[] reply = File.ReadAllBytes(file);
                response.ContentType = (file.EndsWith(".json") ? "application/json" : "text/plain") + "; charset=utf-8";
                response.OutputStream.Write(reply, 0, reply.Length);
            }
            response.Close();
        }

        /// <summary>
        /// StoreServer FOLDER [PORT]: serves FOLDER until Ctrl+C.
        /// </summary>
        public static void Main(string[] args)
        {
            using (StoreServer server = new StoreServer(args[0], args.Length > 1 ? int.Parse(args[1]) : 0))
            {
                ManualResetEvent stopped = new ManualResetEvent(false);
                Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stopped.Set(); };
                Console.WriteLine("Serving {0} at {1}; Ctrl+C stops.", args[0], server.BaseAddress);
                stopped.WaitOne();
            }
        }
    }
}
