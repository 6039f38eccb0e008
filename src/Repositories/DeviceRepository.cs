/*
 * Lists, registers and removes the member's devices through the store's secure domain. Each call
 * adds the access token and current user id and posts the parameters form-encoded through the base
 * LoadModel, which hands the parsed model to the callback. Only registration also sends the
 * current device id from the device context. Removal takes anything identifying the device only
 * from the caller's RequestArgs.
 */
using System;
using Pado.Framework.Model;
using Pado.Framework.Popup;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.IoC;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public sealed class DeviceRepository : ModelRepositoryBase, IDeviceRepository
    {
        public DeviceRepository(IServiceLocator serviceLocator)
            : base(serviceLocator) 
        {
        }

        /// <summary>
        /// Builds its own RequestArgs, so callers cannot pass extra parameters. Posted to the
        /// secure domain.
        /// </summary>
        public int GetMyDevices(Action<IModel> modelCallback)
        {
            RequestArgs args = new RequestArgs();
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // Although it only reads a list, this request goes as a POST with the parameters in
            // the body. The reply is parsed as a ListModel of MyDeviceModel.
            return LoadModel<ListModel<MyDeviceModel>>(HttpMethod.Post,
                string.Format("{0}/member/myDevices", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int RegisterDevice(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            // deviceId is read from IDeviceContext.CurrentDevice, so a current device must be set
            // before registering or this member access throws.
            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/member/method/registDevice", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int UnRegisterDevice(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);
            // Unlike RegisterDevice, no deviceId is added here, so the caller's args must carry
            // whatever identifies the device to remove.
            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/member/method/removeDevice", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }
    }
}
