/*
 * Contract for listing a user's coupons and registering one; both take RequestArgs and an IModel
 * callback and return an int.
 */
using System;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface ICouponRepository
    {
        int GetMyCoupons(RequestArgs args, Action<IModel> modelCallback);
        int RegisterCoupon(RequestArgs args, Action<IModel> modelCallback);
    }
}
