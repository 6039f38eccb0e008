/*
 * Runs product searches and autocomplete lookups. Both methods POST the caller's parameters, with
 * the access token and device ID added, as a form-encoded body. The URL is fixed on the current
 * store domain, and each method returns the request ID.
 */
using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;
using Pado.Framework.IoC;
using Pado.Framework.Model;

using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public sealed class SearchRepository : ModelRepositoryBase, ISearchRepository
    {
        public SearchRepository(IServiceLocator serviceLocator)
            : base(serviceLocator)
        { }

        /// <summary>
        /// 요청한 검색에 대한 Product 시리즈의 검색결과를 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetSearchResultProducts(RequestArgs args, System.Action<IModel> modelCallback)
        {
            // Adds the credentials to the caller's args in place, so the search terms and the
            // token travel together in one body.
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            // ParameterString becomes the request body here rather than a query string, which is
            // why the content type is form-urlencoded instead of the JSON default.
            return LoadModel<SearchProductListModel>(HttpMethod.Post, string.Format("{0}/products/method/search", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain), args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        /// <summary>
        /// 요청한 검색어에 대한 Suggest 검색어 목록을 획득한다.
        /// </summary>
        /// <returns>요청 id</returns>
        public int GetAutoCompletes(RequestArgs args, System.Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            return LoadModel<ListModel<AutoCompleteModel>>(HttpMethod.Post, string.Format("{0}/products/method/autoComplete", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain), args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }
    }
}
