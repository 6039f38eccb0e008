/*
 * Exercises the repositories behind the signed-in user's own pages. Every test uses a harness
 * where the store is set, device A is connected and user u1 is signed in. Each test builds one
 * repository on the harness host and calls it through store.Call. It then checks both what the
 * last request carried and what the reply model holds. LastParameters reads only the last request
 * sent, so each parameter check relates to the most recent call before it.
 */
using Evvinor.Plugin.ReadersHub.Model.Repositories;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.Model;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    /// <summary>
    /// The signed-in user's comments, coupons, devices, questions and wish list.
    /// </summary>
    public class MyPageRepositoryTests
    {
        [Fact]
        public void CommentsAndRatings_AreReadAndPosted()
        {
            using (StoreHarness store = StoreHarness.SignedIn())
            {
                CommentRepository comments = new CommentRepository(store.Host);

                var list = store.Call<CommentListModel>(callback => comments.GetComments("P1", new RequestArgs(), callback));
                // LastPath drops the query string, so this shows the product id P1 placed in the
                // path itself.
                Assert.Equal("/product/P1/comments", store.LastPath);
                Assert.Equal(2, list.List.Count);
                // BestCommentCount is a count separate from the list size: one of the two
                // comments.
                Assert.Equal(1, list.BestCommentCount);

                var rating = store.Call<RegisterRatingModel>(callback => comments.AddRating(new RequestArgs(), callback));
                // AddRating is given empty arguments, so device A and user u1 here are added by
                // the repository itself.
                Assert.Equal("A", store.LastParameters[Element.deviceId]);
                Assert.Equal("u1", store.LastParameters[Element.userId]);
                Assert.Equal(4.5, rating.AvgRating);
            }
        }

        [Fact]
        public void Coupons_AreReadAndRegistered()
        {
            using (StoreHarness store = StoreHarness.SignedIn())
            {
                CouponRepository coupons = new CouponRepository(store.Host);
                RequestArgs args = new RequestArgs();
                args.SetParameter(Element.couponCode, "WELCOME");

                var mine = store.Call<ListModel<MyCouponModel>>(callback => coupons.GetMyCoupons(new RequestArgs(), callback));
                var registered = store.Call<ResultModel>(callback => coupons.RegisterCoupon(args, callback));

                Assert.Equal("20261231", mine.List[0].ExpireDate);
                // These checks come after both calls, so they read RegisterCoupon's request: the
                // code set in args reaches it unchanged, together with u1.
                Assert.Equal("WELCOME", store.LastParameters[Element.couponCode]);
                Assert.Equal("u1", store.LastParameters[Element.userId]);
                Assert.Equal(ErrorCodes.Success, registered.ResultCode);
            }
        }

        [Fact]
        public void Devices_AreReadAndTheCurrentOneRegistered()
        {
            using (StoreHarness store = StoreHarness.SignedIn())
            {
                DeviceRepository devices = new DeviceRepository(store.Host);

                var mine = store.Call<ListModel<MyDeviceModel>>(devices.GetMyDevices);
                Assert.Equal("u1", store.LastParameters[Element.userId]);
                // AddressOf sends nothing, so LastParameters still reads GetMyDevices' request
                // until RegisterDevice runs.
                Assert.StartsWith("https://", store.AddressOf(devices.GetMyDevices));
                var registered = store.Call<ResultModel>(callback => devices.RegisterDevice(new RequestArgs(), callback));

                Assert.Equal("Y", mine.List[0].MyDeviceYn);
                Assert.Equal("A", store.LastParameters[Element.deviceId]);
                // An already-registered device still comes back as a ResultModel carrying that
                // code, not as a failure model.
                Assert.Equal(ErrorCodes.AlreadyRegisteredDevice, registered.ResultCode);
            }
        }

        [Fact]
        public void Questions_AreReadWithTheirTypeNames()
        {
            using (StoreHarness store = StoreHarness.SignedIn())
            {
                var questions = store.Call<ListModel<QnaModel>>(callback => new QnaRepository(store.Host).GetMyQnAs(new RequestArgs(), callback));

                Assert.Equal("다운로드 방법 문의", questions.List[0].QnaTypeName);
                Assert.Equal("에러", questions.List[1].QnaTypeName);
            }
        }

        [Fact]
        public void WishList_IsReadForAllDevices()
        {
            using (StoreHarness store = StoreHarness.SignedIn())
            {
                var wishes = store.Call<ListModel<WishListModel>>(callback => new WishListRepository(store.Host).GetWishList(new RequestArgs(), callback));

                // The wish list is requested with device id "all" even though device A is
                // connected, unlike the rating request.
                Assert.Equal("all", store.LastParameters[Element.deviceId]);
                Assert.Equal(7, wishes.List[0].WishListId);
            }
        }
    }
}
