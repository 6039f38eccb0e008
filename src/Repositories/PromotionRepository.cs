/*
 * Requests promotion and banner content from the current store domain. Each method builds a query
 * string with the access token and the device ID and issues a GET through LoadModel. The model
 * type given to LoadModel decides how the response is parsed. The method returns the request ID at
 * once, and the parsed result arrives later through the callback.
 */
using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;
using Pado.Framework.IoC;
using Pado.Framework.Model;

using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public sealed class PromotionRepository : ModelRepositoryBase, IPromotionRepository
    {
        public PromotionRepository(IServiceLocator serviceLocator)
            : base(serviceLocator)
        { }

        /// <summary>
        /// 메인 화면에 표시될 Promotion 컨텐츠 목록을 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetMainPromotions(System.Action<IModel> modelCallback)
        {
            // A fresh argument set per call, so nothing from an earlier request ends up in this
            // query.
            RequestArgs args = new RequestArgs();
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            return LoadModel<ListModel<PromotionBannerModel>>(string.Format("{0}/main/store/banners?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// 메인 화면에 표시될 Brand 의 Promotion 컨텐츠 목록을 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetMainBrandBanners(System.Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            // Same brandBanners endpoint as GetBrandBanners, but with only the token and device ID
            // as parameters.
            return LoadModel<ListModel<BrandBannerModel>>(string.Format("{0}/main/store/brandBanners?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// Category 별 Brand 의 Promotion 컨텐츠 목록을 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetBrandBanners(RequestArgs args, System.Action<IModel> modelCallback)
        {
            // The caller's RequestArgs is changed in place: the token and device ID join whatever
            // filters it already holds, and the object keeps them after the call.
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            return LoadModel<ListModel<BrandBannerModel>>(string.Format("{0}/main/store/brandBanners?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, args.ParameterString), modelCallback);
        }

        /// <summary>
        /// Promotion 을 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetPromotions(int promotionId, System.Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            // promotionId goes into the path, not the query, and the response is parsed as a
            // PromotionedListModel of products rather than a plain ListModel.
            return LoadModel<PromotionedListModel<ProductModel>>(string.Format("{0}/promotion/{1}?{2}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain, promotionId, args.ParameterString), modelCallback);

        }
    }
}
