/*
 * Lists, adds and removes wish-list items on the plain store domain. All three calls add the
 * access token and current user id before ParameterString is read. The list goes as a GET query,
 * while adding and removing post the parameters form-encoded, and the parsed model is handed to
 * the callback.
 */
using System;
using Pado.Framework.Model;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.IoC;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public sealed class WishListRepository : ModelRepositoryBase, IWishListRepository
    {
        public WishListRepository(IServiceLocator serviceLocator) : base(serviceLocator) { }

        public int GetWishList(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // The list request sends the literal deviceId "all" rather than reading any device
            // context or service.
            args.SetParameter("deviceId", "all");

            // The reply is parsed as a ListModel of WishListModel from
            // {domain}/member/wishList?{params}.
            return LoadModel<ListModel<WishListModel>>(string.Format("{0}/member/wishList?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain,
                    args.ParameterString),
                modelCallback);
        }

        public int AddWishList(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // The items to add must already be in the caller's args, because only the token and
            // user id are added here.
            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/member/method/addWishItems", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int DeleteWishList(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // Removal mirrors AddWishList and differs only in the removeWishItems path segment.
            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/member/method/removeWishItems", _serviceLocator.GetService<IStoreContext>().CurrentStoreDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }
    }
}
