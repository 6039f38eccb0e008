/*
 * Checks StoreRepository. SetStore builds the store from the chain of replies the harness serves,
 * setting its domain, status, culture and device selection. It fails when the store-data reply is
 * absent. The tests also cover reading terms, FAQs and notices, and how failed replies become
 * models. Tests of SetStore itself build StoreHarness directly, so SetStore runs once under the
 * test; the others start from WithStore, which throws if SetStore fails.
 */
using System.Linq;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.Repositories;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Example;
using Pado.Framework.CoreService.Network;
using Pado.Framework.Model;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    public class StoreRepositoryTests
    {
        [Fact]
        public void SetStore_SetsTheStoreUpFromItsChainOfReplies()
        {
            using (StoreHarness store = new StoreHarness("B"))
            {
                // SetStore returns its result only after Program.RunUntilIdle has run, so the
                // checks below see the finished setup.
                Assert.True(store.SetStore());

                IStoreContext context = store.Host.GetService<IStoreContext>();
                Assert.Equal("http://store.test", context.CurrentStoreDomain);
                Assert.Equal(StoreStatus.Initialized, context.CurrentStoreStatus);
                // The culture is built from this store's data: a dollar sign and two decimals,
                // unlike the whole amounts that StoreCulture sets.
                Assert.Equal("$", context.CurrentCultureInfo.NumberFormat.CurrencySymbol);
                // Format N gives 4.50 with two decimals, and format C puts the sign in front,
                // giving $4.50.
                Assert.Equal("4.50", 4.5.ToString("N", context.CurrentCultureInfo));
                Assert.Equal("$4.50", 4.5.ToString("C", context.CurrentCultureInfo));
                IDeviceContext devices = store.Host.GetService<IDeviceContext>();
                Assert.Equal(new[] { "A", "B" }, devices.AvailableDeviceList.Select(device => device.DeviceId));
                // The connected device B is listed, so it becomes the current device instead of
                // the default.
                Assert.Equal("B", devices.CurrentDevice.DeviceId);
                // The store's time is taken before the token is read: the first request has no
                // token, the next one a token of the store's time.
                var requests = store.Server.Requests;
                Assert.Equal("/common/store?deviceId=all", requests[0].PathAndQuery);
                Assert.StartsWith("/common/storeData?deviceId=all&access_token=2020010203", requests[1].PathAndQuery);
            }
        }

        /// <summary>
        /// Z is connected but not listed, and null means no device at all; in both cases SetStore
        /// still succeeds and the default device stays current.
        /// </summary>
        [Theory]
        [InlineData("Z")]
        [InlineData(null)]
        public void SetStore_KeepsTheDefaultDevice_WhenNoListedDeviceIsConnected(string connectedDeviceId)
        {
            using (StoreHarness store = new StoreHarness(connectedDeviceId))
            {
                Assert.True(store.SetStore());

                IDeviceContext devices = store.Host.GetService<IDeviceContext>();
                Assert.Same(devices.DefaultDevice, devices.CurrentDevice);
            }
        }

        [Fact]
        public void SetStore_Fails_WhenTheStoreDataReplyIsMissing()
        {
            // The second argument points the server at a reply folder that lacks the store-data
            // reply.
            using (StoreHarness store = new StoreHarness("A", "Replies/NoStoreData"))
            {
                Assert.False(store.SetStore());
                // After the failure the status stays at Initializing and never reaches
                // Initialized.
                Assert.Equal(StoreStatus.Initializing, store.Host.GetService<IStoreContext>().CurrentStoreStatus);
            }
        }

        [Fact]
        public void Terms_AreReadFromTheStore_AndTheSuaTextComesAsItIs()
        {
            using (StoreHarness store = StoreHarness.WithStore())
            {
                StoreRepository stores = new StoreRepository(store.Host);

                var eula = store.Call<StoreEulaModel>(callback => stores.GetEula(new RequestArgs(), callback));
                NetworkResultArgs sua = null;
                // GetEulaSUA takes a raw network callback instead of a model callback, so the text
                // arrives unparsed in ResultData once RunUntilIdle has run.
                stores.GetEulaSUA((requestId, result) => sua = result);
                Program.RunUntilIdle(store.Host);

                Assert.Equal("3.0", eula.Version);
                Assert.Equal("이용약관", eula.Value);
                Assert.Equal(NetworkResultStatus.Success, sua.Status);
                Assert.Equal("SUA 약관", sua.ResultData.Trim());
            }
        }

        [Fact]
        public void FaqsAndNotices_AreRead()
        {
            using (StoreHarness store = StoreHarness.WithStore())
            {
                StoreRepository stores = new StoreRepository(store.Host);

                var faqs = store.Call<ListModel<FaqCategoryModel>>(stores.GetFAQs);
                var notices = store.Call<ListModel<AnnounceModel>>(callback => stores.GetNotices(new RequestArgs(), callback));

                // FAQs nest three levels deep: category, FAQ, then the sub-entries that hold the
                // titles.
                Assert.Equal("가입 방법", faqs.List[0].FaqList[0].FaqSubList[0].faqTitle);
                Assert.Equal("점검 안내", notices.List[0].AnnounceTitle);
            }
        }

        [Fact]
        public void FailedReplies_BecomeModelsThatTellWhy()
        {
            using (StoreHarness store = StoreHarness.WithStore())
            {
                // Three different failures: no reply for auto-completes, a timed-out session for
                // the nickname check, and an unreadable reply for sub-products.
                var missing = store.Call<ExceptionModel>(callback => new SearchRepository(store.Host).GetAutoCompletes(new RequestArgs(), callback));
                var timedOut = store.Call<SessionTimeOutModel>(callback => new MemberRepository(store.Host).CheckNickname(new RequestArgs(), callback));
                var unreadable = store.Call<ExceptionModel>(callback => new ProductRepository(store.Host).GetSubProducts("P2", new RequestArgs(), callback));

                Assert.Equal(NetworkResultStatus.Failed, missing.NetworkResult);
                Assert.NotNull(missing.Exception);
                Assert.Equal(NetworkResultStatus.SessionTimeOut, timedOut.NetworkResult);
                // The model for the unreadable reply keeps the SerializationException raised while
                // reading it.
                Assert.IsAssignableFrom<System.Runtime.Serialization.SerializationException>(unreadable.Exception);
            }
        }
    }
}
