/*
 * Checks how MemberRepository and the member context work together. Signing in through SetSignIn
 * changes the user id that later requests carry, and signing out resets it. The device id that a
 * purchase-history request carries depends on which device is connected. Parameters are read back
 * from the last request that the harness server received.
 */
using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.Repositories;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.Model;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    public class MemberRepositoryTests
    {
        [Fact]
        public void SignIn_ThenSetSignIn_SendsTheSignedInUser_UntilSignOut()
        {
            using (StoreHarness store = StoreHarness.WithStore())
            {
                MemberRepository members = new MemberRepository(store.Host);
                IMemberContext member = store.Host.GetService<IMemberContext>();
                RequestArgs credentials = new RequestArgs();
                credentials.SetParameter(Element.emailId, "u1@mail.test");
                // AddressOf swaps in a recorder for the network service, so CheckNickname's
                // address is captured without sending a request; the test requires it to be https.
                Assert.StartsWith("https://", store.AddressOf(callback => members.CheckNickname(new RequestArgs(), callback)));

                member.SetSignIn(store.Call<UserLoginModel>(callback => members.SignIn(credentials, callback)));
                Assert.Equal("u1@mail.test", store.LastParameters[Element.emailId]);
                // The sign-in request goes out before SetSignIn runs, so it has no userId
                // parameter and the lookup reads null.
                Assert.Null(store.LastParameters[Element.userId]);
                var profile = store.Call<UserProfileModel>(callback => members.GetProfile(new RequestArgs(), callback));

                Assert.Equal(MemberStatus.LoggedIn, member.CurrentMemberStatus);
                // After SetSignIn, the next request, GetProfile, carries the user id u1 taken from
                // the sign-in reply.
                Assert.Equal("u1", store.LastParameters[Element.userId]);
                Assert.Equal("여성", profile.GenderName);

                member.SetSignOut();
                Assert.Equal(MemberStatus.LoggedOut, member.CurrentMemberStatus);
                // Sign-out leaves CurrentUser in place with an empty id, not a null user.
                Assert.Equal(string.Empty, member.CurrentUser.UserId);
            }
        }

        /// <summary>
        /// Device A is listed by the store, so its id is sent; device Z is not listed, so the
        /// request sends "all" instead.
        /// </summary>
        [Theory]
        [InlineData("A", "A")]
        [InlineData("Z", "all")]
        public void PurchaseHistory_IsForTheConnectedListedDevice_ElseForAll(string connectedDeviceId, string sentDeviceId)
        {
            using (StoreHarness store = StoreHarness.WithStore(connectedDeviceId))
            {
                var purchases = store.Call<ListModel<PurchaseProductModel>>(callback => new MemberRepository(store.Host).GetPurchaseHistory(new RequestArgs(), callback));

                Assert.Equal(sentDeviceId, store.LastParameters[Element.deviceId]);
                Assert.Equal("대여", purchases.List[0].OrderTypeDescription);
            }
        }
    }
}
