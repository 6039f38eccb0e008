/*
 * Runs the plug-in's repositories against a local server that answers from sample reply files, and
 * prints what each call returns. CreateHost registers the host's services and the plug-in's
 * contexts in one locator, and every repository is built on that locator. Requests are only begun
 * on this thread. Their callbacks run here too, inside RunUntilIdle. Call joins the two steps, so
 * each call reads as a blocking call that returns the model of the expected type.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Evvinor.Plugin.ReadersHub.Model;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.Repositories;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;
using Pado.Framework.IoC;
using Pado.Framework.Model;
using Pado.Framework.Popup;
using Stubs;

namespace Example
{
    /// <summary>
    /// Does the host's part: starts the store's stand-in on the sample replies, registers the
    /// host's services and the plug-in's contexts, then runs the library's jobs and prints each
    /// result.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// The host's services, with every request pointed at storeAddress, and the plug-in's
        /// contexts, each under its interface.
        /// </summary>
        public static ServiceLocator CreateHost(string storeAddress, IDeviceService deviceService)
        {
            // Register replaces any earlier service under the same interface, and GetService
            // throws for one that was never registered, so each interface a repository asks for
            // must be registered here.
            ServiceLocator host = new ServiceLocator();
            host.Register<IConfigService>(new ConfigService(ServerTypes.Production));
            host.Register<ISecurityService>(new SecurityService());
            host.Register<ITimeService>(new TimeService());
            // The caller gives the device, so the same host can be built with or without one;
            // IsAvailableDeviceConnected stays false until InitializeDeviceService lists this
            // device's id.
            host.Register<IDeviceService>(deviceService);
            host.Register<IPopupService>(new PopupService());
            // The network service keeps the path and query of each request but swaps in this
            // address's scheme, host and port, so every request reaches the local server.
            host.Register<INetworkService>(new NetworkService(storeAddress));
            host.Register<IStoreContext>(new StoreContext(host));
            host.Register<IDeviceContext>(new DeviceContext());
            host.Register<IMemberContext>(new MemberContext());
            host.Register<ICategoryContext>(new CategoryContext());
            return host;
        }

        /// <summary>
        /// Runs the answers of the requests begun so far, as the host's message loop would.
        /// </summary>
        public static void RunUntilIdle(IServiceLocator host)
        {
            ((NetworkService)host.GetService<INetworkService>()).RunUntilIdle();
        }

        /// <summary>
        /// Begins one repository call and returns the model that its callback got.
        /// </summary>
        public static T Call<T>(IServiceLocator host, Func<Action<IModel>, int> request) where T : class, IModel
        {
            IModel reply = null;
            // The request's id is not needed; the callback only keeps the model it is handed.
            request(model => reply = model);
            // Without this the callback would not have run yet, reply would still be null and the
            // cast below would throw.
            RunUntilIdle(host);
            // A reply of another model type, or no reply, throws, with the reply's text in the
            // message.
            return reply as T ?? throw new InvalidOperationException("The store answered " + reply);
        }

        /// <summary>
        /// Each step waits for its answers before the next begins, so later steps can use ids and
        /// context set by earlier ones.
        /// </summary>
        public static void Main()
        {
            // Disposing the server at the end closes its listener. A request path with no matching
            // file under SampleReplies gets 404.
            using (StoreServer server = new StoreServer(Path.Combine(AppContext.BaseDirectory, "SampleReplies")))
            {
                ServiceLocator host = CreateHost(server.BaseAddress, new DeviceService("RH-600", "RH600-SN-0001"));
                IStoreContext storeContext = host.GetService<IStoreContext>();
                StoreRepository stores = new StoreRepository(host);
                ProductRepository products = new ProductRepository(host);
                OrderRepository orders = new OrderRepository(host);
                MemberRepository members = new MemberRepository(host);

                // A method group works here only when its signature matches Func<Action<IModel>,
                // int>, that is, one that takes just the callback and returns the request id.
                var countries = Call<ListModel<CountryModel>>(host, stores.GetAvailableCountries);
                Console.WriteLine("Countries: " + string.Join(", ", countries.List.Select(country => country.CountryCode + " " + country.CountryName)));

                bool isStoreSet = false;
                // SetStore reports a bool rather than a model, so it cannot go through Call and
                // the answers are run by hand. An empty country list throws here.
                stores.SetStore(countries.List[0], new RequestArgs(), result => isStoreSet = result);
                RunUntilIdle(host);
                Console.WriteLine("SetStore: {0}, domain {1}, status {2}, device {3}", isStoreSet, storeContext.CurrentStoreDomain,
                    storeContext.CurrentStoreStatus, host.GetService<IDeviceContext>().CurrentDevice.DeviceName);
                // From here on, numbers formatted with the current culture, such as by
                // TestUtilFramework or by the format strings below, follow the store's culture.
                CultureInfo.CurrentCulture = storeContext.CurrentCultureInfo;

                ICategoryContext categoryContext = host.GetService<ICategoryContext>();
                categoryContext.SetCategory(Call<ListModel<CategoryModel>>(host, stores.GetCategories));
                Console.WriteLine("Categories: " + string.Join(", ", categoryContext.StoreCategoryList.Select(category =>
                    string.Format("{0} ({1})", category.CategoryName, string.Join("/", category.SubCategoryList.Select(sub => sub.CategoryName))))));

                RequestArgs credentials = new RequestArgs();
                credentials.SetParameter(Element.emailId, "reader01@mail.example");
                credentials.SetParameter(Element.password, "reader01-password");
                host.GetService<IMemberContext>().SetSignIn(Call<UserLoginModel>(host, callback => members.SignIn(credentials, callback)));
                Console.WriteLine("Signed in: {0}", host.GetService<IMemberContext>().CurrentUser.UserId);

                var featured = Call<ListModel<ProductModel>>(host, callback => products.GetMainFeaturedProducts(FeaturedTypes.featured, callback));
                foreach (ProductModel product in featured.List)
                    Console.WriteLine("Featured: {0}, {1} -> {2} ({3} off)", product.ProductTitle, product.Price, product.DiscountedPrice, product.DiscountRate);

                // The first featured product is used for pricing, ordering and comments; an empty
                // list throws here.
                string productId = featured.List[0].ProductId;
                var payment = Call<ProductObjectModel<ProductPaymentModel>>(host, callback => products.GetPricingTypes(productId, callback));
                foreach (PricingTypeModel pricingType in payment.Product.PricingTypeList)
                    Console.WriteLine("Pricing type: {0}, {1}", pricingType.Description, pricingType.DiscountedPrice);

                // The same args are used for both order calls. SetParameter keeps the order in
                // which names were first set, so PaidPurchase sends productId, pricingTypeCode and
                // paymentMethod, in that order.
                RequestArgs order = new RequestArgs();
                order.SetParameter(Element.productId, productId);
                order.SetParameter(Element.pricingTypeCode, "1");
                var methods = Call<PaymentMethodListModel>(host, callback => orders.GetPaymentMethod(order, callback));
                Console.WriteLine("Payment methods: " + string.Join(", ", methods.PurchaseMethodList.Select(method => method.Name)));
                order.SetParameter(Element.paymentMethod, methods.DefaultPurchaseMethod.Code);
                // The popup service here shows nothing and returns at once, so any payment that
                // goes through a popup keeps IsSuccess false.
                Console.WriteLine("Paid purchase: success {0}", Call<PurchaseResultModel>(host, callback => orders.PaidPurchase(order, callback)).IsSuccess);

                var comments = Call<CommentListModel>(host, callback => new CommentRepository(host).GetComments(productId, new RequestArgs(), callback));
                Console.WriteLine("Comments: " + string.Join(" / ", comments.List.Select(comment => comment.UserRating + " " + comment.Comment)));
                var coupons = Call<ListModel<MyCouponModel>>(host, callback => new CouponRepository(host).GetMyCoupons(new RequestArgs(), callback));
                Console.WriteLine("Coupons: " + string.Join(", ", coupons.List.Select(coupon => coupon.CouponName + " until " + coupon.ExpireDate)));
                var myDevices = Call<ListModel<MyDeviceModel>>(host, new DeviceRepository(host).GetMyDevices);
                Console.WriteLine("My devices: " + string.Join(", ", myDevices.List.Select(device => device.DeviceName)));
                var banners = Call<ListModel<PromotionBannerModel>>(host, new PromotionRepository(host).GetMainPromotions);
                // A banner without a product id shows its link instead.
                Console.WriteLine("Promotions: " + string.Join(", ", banners.List.Select(banner => banner.BannerType + " " + (banner.ProductId ?? banner.LinkUrl))));
                var questions = Call<ListModel<QnaModel>>(host, callback => new QnaRepository(host).GetMyQnAs(new RequestArgs(), callback));
                Console.WriteLine("Q&A: " + string.Join(", ", questions.List.Select(question => question.QnaTypeName + ": " + question.QnaTitle)));

                RequestArgs search = new RequestArgs();
                // ParameterString escapes the value with Uri.EscapeDataString, so the non-ASCII
                // keyword is sent percent-encoded as UTF-8.
                search.SetParameter(Element.keyword, "바람");
                var found = Call<SearchProductListModel>(host, callback => new SearchRepository(host).GetSearchResultProducts(search, callback));
                Console.WriteLine("Search: " + string.Join(", ", found.List.Select(product => product.ProductTitle)));
                var wishes = Call<ListModel<WishListModel>>(host, callback => new WishListRepository(host).GetWishList(new RequestArgs(), callback));
                Console.WriteLine("Wish list: " + string.Join(", ", wishes.List.Select(wish => wish.ProductTitle + " " + wish.DiscountedPrice)));
                var purchases = Call<ListModel<PurchaseProductModel>>(host, callback => members.GetPurchaseHistory(new RequestArgs(), callback));
                Console.WriteLine("Purchases: " + string.Join(", ", purchases.List.Select(purchase => purchase.ProductTitle + " " + purchase.OrderTypeDescription + " " + purchase.PurchasePrice)));

                RequestArgs receiptArgs = new RequestArgs();
                // The receipt is asked for the first purchase in the history; an empty history
                // throws here.
                receiptArgs.SetParameter(Element.orderId, purchases.List[0].OrderId);
                var receipt = Call<ReceiptListModel>(host, callback => orders.GetReceipt(receiptArgs, callback));
                Console.WriteLine("Receipt: {0}, {1} {2}", receipt.OrderName, receipt.TotalPriceString, receipt.TotalPriceMethod);
            }
        }
    }
}
