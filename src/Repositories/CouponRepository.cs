/*
 * Fetches the signed-in user's coupons and registers new ones, both against the store's secure
 * domain. Both methods stamp the access token and current user id onto the caller's RequestArgs
 * before ParameterString is read. The list call sends them as a GET query, and registration sends
 * them as a form-encoded POST body.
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
    public sealed class CouponRepository : ModelRepositoryBase, ICouponRepository
    {
        public CouponRepository(IServiceLocator serviceLocator)
            : base(serviceLocator) 
        {
        }

        public int GetMyCoupons(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // The URL is {secure domain}/member/myCoupon?{params}, and the reply is parsed as a
            // ListModel of MyCouponModel.
            return LoadModel<ListModel<MyCouponModel>>(
                string.Format("{0}/member/myCoupon?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain,
                    args.ParameterString),
                modelCallback);
        }

        public int RegisterCoupon(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // Registration posts the parameters as the request body instead of the query string.
            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/member/method/registCoupon", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }
    }
}
