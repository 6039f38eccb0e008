using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Web;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.Repositories;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Example;
using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;
using Pado.Framework.IoC;
using Pado.Framework.Model;
using Stubs;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    /// <summary>
    /// The store's stand-in on the replies under tests/Replies, and the host as the example makes
    /// it, with the given device plugged in (or none).
    /// </summary>
    internal sealed class StoreHarness : IDisposable
    {
        public StoreHarness(string connectedDeviceId, string replies = "Replies")
        {
            this.Server = new StoreServer(Path.Combine(AppContext.BaseDirectory, replies));
            this.Host = Program.CreateHost(this.Server.BaseAddress, new DeviceService(connectedDeviceId, "SN-1"));
        }

        public StoreServer Server { get; private set; }

        public ServiceLocator Host { get; private set; }

        /// <summary>
        /// A harness whose store has been set, with devices A and B listed.
        /// </summary>
        public static StoreHarness WithStore(string connectedDeviceId = "A")
        {
            StoreHarness store = new StoreHarness(connectedDeviceId);
            if (!store.SetStore())
                throw new InvalidOperationException("SetStore failed.");
            return store;
        }

        /// <summary>
        /// A harness whose store has been set, with device A plugged in and user u1 signed in.
        /// </summary>
        public static StoreHarness SignedIn()
        {
            StoreHarness store = WithStore("A");
            store.Host.GetService<IMemberContext>().SetSignIn(new UserLoginModel { UserId = "u1" });
            return store;
        }

        public bool SetStore()
        {
            bool isStoreSet = false;
            new StoreRepository(this.Host).SetStore(new CountryModel { CountryCode = "KR" }, new RequestArgs(), result => isStoreSet = result);
            Program.RunUntilIdle(this.Host);
            return isStoreSet;
        }

        public T Call<T>(Func<Action<IModel>, int> request) where T : class, IModel
        {
            return Program.Call<T>(this.Host, request);
        }

        /// <summary>
        /// The address that the plug-in names for the request, which is not sent.
        /// </summary>
        public string AddressOf(Func<Action<IModel>, int> request)
        {
            INetworkService network = this.Host.GetService<INetworkService>();
            AddressRecorder recorder = new AddressRecorder();
            this.Host.Register<INetworkService>(recorder);
            request(model => { });
            this.Host.Register<INetworkService>(network);
            return recorder.Address;
        }

        public ReceivedRequest LastRequest
        {
            get { return this.Server.Requests.Last(); }
        }

        public string LastPath
        {
            get { return this.LastRequest.PathAndQuery.Split('?')[0]; }
        }

        /// <summary>
        /// The last request's parameters: the body of a POST, else the query.
        /// </summary>
        public NameValueCollection LastParameters
        {
            get
            {
                ReceivedRequest request = this.LastRequest;
                return HttpUtility.ParseQueryString(request.Method == "POST" ? request.Body : request.PathAndQuery.Split('?').Last());
            }
        }

        public void Dispose()
        {
            this.Server.Dispose();
        }

        private sealed class AddressRecorder : INetworkService
        {
            public string Address { get; private set; }

            public int BeginRequest(HttpMethod method, string uri, string postData, string contentType, Action<int, NetworkResultArgs> callback)
            {
                this.Address = uri;
                return 1;
            }

            public int BeginRequest(HttpMethod method, string uri, string contentType, Action<int, NetworkResultArgs> callback)
            {
                return BeginRequest(method, uri, null, contentType, callback);
            }
        }
    }
}
