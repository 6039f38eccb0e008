// Stand-in for the host framework that the plug-in runs in: its network service.
using System;
using System.Collections.Concurrent;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace Pado.Framework.CoreService.Network
{
    /// <summary>
    /// Sends each request over HTTP in the background, and hands the answers to their callbacks on
    /// the host's thread, in RunUntilIdle, as the host's message loop would. Requests are begun on
    /// that thread too.
    /// </summary>
    public sealed class NetworkService : INetworkService
    {
        private static readonly HttpClient _client = new HttpClient();
        private readonly Uri _baseAddress;
        private readonly BlockingCollection<Action> _answers = new BlockingCollection<Action>();
        private int _lastRequestId;
        private int _openRequests;

        /// <summary>
        /// Every request goes to baseAddress: its scheme, host and port replace the request's own,
        /// and its path and query are kept.
        /// </summary>
        public NetworkService(string baseAddress)
        {
            _baseAddress = new Uri(baseAddress);
        }

        public int BeginRequest(HttpMethod method, string uri, string contentType, Action<int, NetworkResultArgs> callback)
        {
            return BeginRequest(method, uri, null, contentType, callback);
        }

        /// <summary>
        /// A Post sends postData with the content type; a Get sends no body.
        /// </summary>
        public int BeginRequest(HttpMethod method, string uri, string postData, string contentType, Action<int, NetworkResultArgs> callback)
        {
            int requestId = ++_lastRequestId;
            UriBuilder target = new UriBuilder(uri) { Scheme = _baseAddress.Scheme, Host = _baseAddress.Host, Port = _baseAddress.Port };
            HttpRequestMessage request = new HttpRequestMessage(System.Net.Http.HttpMethod.Get, target.Uri);
            if (method == HttpMethod.Post)
            {
                request.Method = System.Net.Http.HttpMethod.Post;
                request.Content = new StringContent(postData, Encoding.UTF8);
                request.Content.Headers.ContentType = MediaTypeHeaderValue.Parse(contentType);
            }

            _openRequests++;
            Task.Run(async () =>
            {
                NetworkResultArgs result = await SendAsync(request);
                _answers.Add(() => callback(requestId, result));
            });
            return requestId;
        }

        /// <summary>
        /// Waits for the answers and runs each callback on the calling thread, one at a time, until
        /// no request is open; a callback that begins a request keeps it going.
        /// </summary>
        public void RunUntilIdle()
        {
            while (_openRequests > 0)
            {
                Action answer = _answers.Take();
                _openRequests--;
                answer();
            }
        }

        /// <summary>
        /// 2xx gives Success with the body, 401 SessionTimeOut, and anything else Failed with the
        /// exception.
        /// </summary>
        private static async Task<NetworkResultArgs> SendAsync(HttpRequestMessage request)
        {
            try
            {
                using (HttpResponseMessage response = await _client.SendAsync(request))
                {
                    if (response.StatusCode == HttpStatusCode.Unauthorized)
                        return new NetworkResultArgs { Status = NetworkResultStatus.SessionTimeOut };
                    response.EnsureSuccessStatusCode();
                    return new NetworkResultArgs { Status = NetworkResultStatus.Success, ResultData = await response.Content.ReadAsStringAsync() };
                }
            }
            catch (Exception ex)
            {
                return new NetworkResultArgs { Status = NetworkResultStatus.Failed, Exception = ex };
            }
        }
    }
}
