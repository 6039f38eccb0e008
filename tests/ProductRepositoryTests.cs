/*
 * Checks that product, promotion and search requests go to the expected paths with the expected
 * parameters, and that their replies are read into models. The product test runs signed in with
 * device A, so the device id and user id that the repositories add can be checked. The other tests
 * need only a store that has been set. LastParameters parses the last request, so each parameter
 * check concerns the call just before it.
 */
using Evvinor.Plugin.ReadersHub.Model.Repositories;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.Model;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    public class ProductRepositoryTests
    {
        [Fact]
        public void Products_AreAskedByPathWithTheDeviceAndUser_AndRead()
        {
            using (StoreHarness store = StoreHarness.SignedIn())
            {
                ProductRepository products = new ProductRepository(store.Host);

                var featured = store.Call<ListModel<ProductModel>>(callback => products.GetMainFeaturedProducts(FeaturedTypes.bestsellers, callback));
                // The FeaturedTypes value becomes the last path segment: bestsellers gives
                // /main/store/bestsellers.
                Assert.Equal("/main/store/bestsellers", store.LastPath);
                Assert.Equal("A", store.LastParameters["deviceId"]);
                // DiscountedPriceData is read from the reply as the number 4000.
                Assert.Equal(4000, featured.List[0].DiscountedPriceData);

                var detail = store.Call<ProductObjectModel<ProductDetailModel>>(callback => products.GetProductDetail("P1", callback));
                Assert.Equal("u1", store.LastParameters["userId"]);
                // The preview images come back as full addresses, in the order the reply gives
                // them.
                Assert.Equal(new[] { "http://img.test/P1/1.jpg", "http://img.test/P1/2.jpg" }, detail.Product.PreviewImgUrlList);

                var issue = store.Call<ProductObjectModel<ProductDetailModel>>(callback => products.GetProductDetail("P9", "20260101", callback));
                // The two-argument overload puts the issue date after the product id under
                // /product/newspaper/.
                Assert.Equal("/product/newspaper/P9/20260101", store.LastPath);
                Assert.True(issue.Product.UpLevelYn);

                var payment = store.Call<ProductObjectModel<ProductPaymentModel>>(callback => products.GetPricingTypes("P1", callback));
                Assert.Equal("/product/P1/pricingTypes", store.LastPath);
                Assert.Equal("u1", store.LastParameters["userId"]);
                Assert.Equal("대여권(7일)", payment.Product.PricingTypeList[0].Description);
            }
        }

        [Fact]
        public void Promotions_AreRead()
        {
            using (StoreHarness store = StoreHarness.WithStore())
            {
                PromotionRepository promotions = new PromotionRepository(store.Host);

                // The first banner's promotion id feeds the next call, so the banners must be read
                // first.
                var banners = store.Call<ListModel<PromotionBannerModel>>(promotions.GetMainPromotions);
                var promotion = store.Call<PromotionedListModel<ProductModel>>(callback => promotions.GetPromotions(banners.List[0].PromotionId, callback));

                Assert.Equal(new[] { BannerTypes.Event, BannerTypes.Category }, new[] { banners.List[0].BannerType, banners.List[1].BannerType });
                // The path shows that the first banner's promotion id is 5.
                Assert.Equal("/promotion/5", store.LastPath);
                Assert.Equal("겨울 기획전", promotion.PromotionTitle);
                Assert.True(promotion.HasList);

                RequestArgs category = new RequestArgs();
                category.SetParameter(Element.categoryId, "02");
                var brands = store.Call<ListModel<BrandBannerModel>>(callback => promotions.GetBrandBanners(category, callback));
                Assert.Equal("/main/store/brandBanners", store.LastPath);
                // The category id set on the arguments reaches the query unchanged.
                Assert.Equal("02", store.LastParameters[Element.categoryId]);
                Assert.Equal("한빛 문고", brands.List[0].BrandshopName);
            }
        }

        [Fact]
        public void Search_PostsTheKeyword_AndReadsProductsWithTheirContentTypes()
        {
            using (StoreHarness store = StoreHarness.WithStore())
            {
                RequestArgs args = new RequestArgs();
                // The keyword holds spaces and an ampersand, which have to be encoded in the POST
                // body to arrive intact.
                args.SetParameter(Element.keyword, "바람 & 검");

                var found = store.Call<SearchProductListModel>(callback => new SearchRepository(store.Host).GetSearchResultProducts(args, callback));

                Assert.Equal("POST", store.LastRequest.Method);
                // LastParameters decodes the POST body, so getting the same text back shows that
                // the keyword was encoded and decoded correctly.
                Assert.Equal("바람 & 검", store.LastParameters["keyword"]);
                Assert.Equal("P1", found.List[0].ProductId);
                // Alongside the products, ContentTypeList carries a search count for each content
                // type.
                Assert.Equal(1, found.ContentTypeList[0].SearchCount);
            }
        }
    }
}
