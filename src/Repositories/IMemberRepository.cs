/*
 * Contract for sign-in, sign-up, nickname check, profile read and edit, and purchase history; all
 * six take RequestArgs and a callback receiving an IModel, and return an int.
 */
using System;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface IMemberRepository
    {
        int SignIn(RequestArgs args, Action<IModel> modelCallback);
        int SignUp(RequestArgs args, Action<IModel> modelCallback);
        int CheckNickname(RequestArgs args, Action<IModel> modelCallback);
        int GetProfile(RequestArgs args, Action<IModel> modelCallback);
        int EditProfile(RequestArgs args, Action<IModel> modelCallback);
        int GetPurchaseHistory(RequestArgs args, Action<IModel> modelCallback);
    }
}
