using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;
using Pado.Framework.IoC;
using Pado.Framework.Model;

using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    /// <summary>
    /// Product list, detail, pricing and library requests against the current store domain.
    /// </summary>
    public sealed class ProductRepository : ModelRepositoryBase, IProductRepository
    {
        public ProductRepository(IServiceLocator serviceLocator)
            : base(serviceLocator)
        { }

        /// <summary>
        /// 지정한 조건의 Featured Product 목록을 획득한다.
        /// </summary>
        /// <param name="type">조건</param>
        /// <returns>요청 id</returns>
        public int GetMainFeaturedProducts(FeaturedTypes type, System.Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            return LoadModel<ListModel<ProductModel>>(string.Format("{0}/main/store/{1}?{2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, type.ToString(), args.ParameterString), modelCallback);
        }

        /// <summary>
        /// 지정한 Category 의 Product 시리즈 목록을 획득한다.
        /// </summary>
        /// <param name="categoryId">Category ID</param>
        /// <returns>요청 id</returns>
        public int GetCategoryProducts(string categoryId, RequestArgs args, System.Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            return LoadModel<ListModel<ProductModel>>(string.Format("{0}/category/{1}/products?{2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, categoryId, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// 지정한 Product 의 정보 및 하위 Product 목록을 획득한다.
        /// </summary>
        /// <param name="productId">Product Id</param>
        /// <returns>요청 id</returns>
        public int GetProductDetail(string productId, System.Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            // userId is sent as well, so this needs a signed-in user in the member context.
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);
            return LoadModel<ProductObjectModel<ProductDetailModel>>(string.Format("{0}/product/{1}?{2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, productId, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// up level product와 발간일로 one-offissue의 하위 Product 목록을 획득한다. 
        /// </summary>
        /// <param name="upLevelProductId">기간제로 구매한 Signature(1개월/6개월 구독)Issue ID</param>
        /// <param name="date">조회하고자 하는 One-off issue의 발간일 (YYYYmmdd)</param>
        /// <returns>요청 id</returns>
        public int GetProductDetail(string upLevelProductId, string date, System.Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            // Same parameters as the single-id overload; only the path differs.
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);
            return LoadModel<ProductObjectModel<ProductDetailModel>>(string.Format("{0}/product/newspaper/{1}/{2}?{3}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, upLevelProductId, date, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// 지정한 Product 의 하위 Product 목록을 획득한다.
        /// </summary>
        /// <param name="productId">Product Id</param>
        /// <returns>요청 id</returns>
        public int GetSubProducts(string productId, RequestArgs args, System.Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            return LoadModel<ListModel<ProductModel>>(string.Format("{0}/product/{1}/subProducts?{2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, productId, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// 지정한 Product 의 유사 Product 목록을 획득한다.
        /// </summary>
        /// <param name="productId">Product Id</param>
        /// <returns>요청 id</returns>
        public int GetSmartChoiceProducts(string productId, RequestArgs args, System.Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            return LoadModel<ListModel<ProductModel>>(string.Format("{0}/product/{1}/smartChoice?{2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, productId, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// 지정한 Product 의 가격 정보 및 결제 수단 정보를 획득한다.
        /// </summary>
        /// <param name="productId">Product Id</param>
        /// <returns>요청 id</returns>
        public int GetPricingTypes(string productId, System.Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            // Sends userId as well, so it needs a current user.
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);
            return LoadModel<ProductObjectModel<ProductPaymentModel>>(string.Format("{0}/product/{1}/pricingTypes?{2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, productId, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// PD ID 에 대한 Product 의 폴더 정보 및 하위 Product 목록을 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetProductInfo(RequestArgs args, System.Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
			args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceService>().CurrentDeivceID);
            return LoadModel<ProductObjectModel<ProductInfoModel>>(string.Format("{0}/library/productInfo?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, args.ParameterString), modelCallback);
        }
    }
}
