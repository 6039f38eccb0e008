/*
 * Declares wish-list fetch, add and delete requests, each taking RequestArgs, returning an int and
 * reporting an IModel through its callback.
 */
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.Model;
using System;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface IWishListRepository
    {
        int GetWishList(RequestArgs args, Action<IModel> modelCallback);

        int AddWishList(RequestArgs args, Action<IModel> modelCallback);

        int DeleteWishList(RequestArgs args, Action<IModel> modelCallback);

    }
}
