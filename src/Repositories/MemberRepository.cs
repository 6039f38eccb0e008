/*
 * Sends account requests to the store's secure domain: sign-in, sign-up, nickname check, profile
 * read and edit, and purchase history. Every call adds the access token. Sign-in, sign-up and the
 * nickname check add no userId, and sign-in sends the current device id instead. Sign-in, sign-up
 * and profile edits post form-encoded bodies, while the nickname check, profile read and purchase
 * history send their parameters as a GET query. In each case the parsed model reaches the caller
 * through the callback given to LoadModel.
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
    public sealed class MemberRepository : ModelRepositoryBase, IMemberRepository
    {
        public MemberRepository(IServiceLocator serviceLocator)
            : base(serviceLocator)
        {

		}

        public int SignIn(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            // Sign-in identifies the device rather than the user, because CurrentUser is not read
            // here; deviceId comes from IDeviceContext.
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);

            return LoadModel<UserLoginModel>(HttpMethod.Post,
                string.Format("{0}/member/method/signIn", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int SignUp(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            
            // Only the access token is added, so every account field must already be in the
            // caller's args; the reply parses as UserModel.
            return LoadModel<UserModel>(HttpMethod.Post,
                string.Format("{0}/member/method/signUp", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        /// <summary>
        /// Uses a GET, unlike the other member method calls.
        /// </summary>
        public int CheckNickname(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            return LoadModel<ResultModel>(
                string.Format("{0}/member/method/checkNicknameDuplication?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain,
                    args.ParameterString),
                modelCallback);
        }

        public int GetProfile(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            // The profile is always read for the current user, whose id is set here next to the
            // token.
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);
            return LoadModel<UserProfileModel>(
                string.Format("{0}/member/profile?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain,
                    args.ParameterString),
                modelCallback);
        }

        public int EditProfile(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);
            // Returns a UserModel like SignUp rather than a bare ResultModel.
            return LoadModel<UserModel>(HttpMethod.Post,
                string.Format("{0}/member/method/editProfile", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int GetPurchaseHistory(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            
            // The device id here comes from IDeviceService, not IDeviceContext as in the other
            // methods. When an available device is connected, its CurrentDeivceID is sent;
            // otherwise the literal "all" is sent, so with no connected device the query carries
            // deviceId=all.
            if (_serviceLocator.GetService<IDeviceService>().IsAvailableDeviceConnected)
            {
                args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceService>().CurrentDeivceID);
            }
            else
            {
                args.SetParameter("deviceId", "all");
            }

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);
            // The reply is parsed as a ListModel of PurchaseProductModel from a GET on {secure
            // domain}/member/purchases.
            return LoadModel<ListModel<PurchaseProductModel>>(
                string.Format("{0}/member/purchases?{1}",
                    _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain, args.ParameterString),
                modelCallback);
        }
    }
}
