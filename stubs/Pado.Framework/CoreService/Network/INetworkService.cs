// Stand-in for the host framework that the plug-in runs in.
using System;

namespace Pado.Framework.CoreService.Network
{
    public enum HttpMethod
    {
        Get,
        Post,
    }

    public enum NetworkResultStatus
    {
        Success,
        SessionTimeOut,
        Failed,
    }

    /// <summary>
    /// What came back for one request: the reply's text, or the exception it failed with.
    /// </summary>
    public sealed class NetworkResultArgs
    {
        public NetworkResultStatus Status { get; set; }
        public string ResultData { get; set; }
        public Exception Exception { get; set; }
    }

    /// <summary>
    /// Each request returns its id at once and is answered later through the callback.
    /// </summary>
    public interface INetworkService
    {
        int BeginRequest(HttpMethod method, string uri, string postData, string contentType, Action<int, NetworkResultArgs> callback);
        int BeginRequest(HttpMethod method, string uri, string contentType, Action<int, NetworkResultArgs> callback);
    }
}
