/*
 * Handles payment and delivery requests against the store's secure domain: payment methods, free
 * and paid purchases, download URLs and receipts. Most methods stamp the access token, the current
 * user id and usually a device id onto the caller's RequestArgs. They then pass the request to the
 * base LoadModel, which hands the parsed model to the caller's callback. PaidPurchase makes no
 * request through the base; it gives the URL and form parameters to a native payment popup through
 * the popup service, then reports the popup's IsSuccess flag to the callback as a
 * PurchaseResultModel. GetDownloadURL picks its device and unique id values depending on whether a
 * preview is wanted.
 */
using System;
using Pado.Framework.Model;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.IoC;
using Pado.Framework.Popup;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Pado.Framework.CoreService;
using Pado.Framework.CoreService.Network;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public sealed class OrderRepository : ModelRepositoryBase, IOrderRepository
    {
        public OrderRepository(IServiceLocator serviceLocator)
            : base(serviceLocator)
		{
		}

        public int GetPaymentMethod(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // The parameters go as a form-encoded POST body, and the reply is parsed as
            // PaymentMethodListModel.
            return LoadModel<PaymentMethodListModel>(HttpMethod.Post,
                string.Format("{0}/order/paymentMethod", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int FreePurchase(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);

            // Free purchases send the literal uniqueId "all" rather than a device-specific unique
            // id; PaidPurchase does the same.
            args.SetParameter("uniqueId", "all");

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            return LoadModel<OrderModel>(HttpMethod.Post,
                string.Format("{0}/order/method/freePurchase", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int PaidPurchase(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);

            args.SetParameter("uniqueId", "all");

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);


            // No request is sent from this method; the URL and the finished ParameterString are
            // passed together in the popup arguments.
            Uri uri;

            uri = new Uri(string.Format("{0}/order/method/inicisPurchaseForPC", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain));

            InicisPopupArgs popupArgs = new InicisPopupArgs("Inicis결제", uri, args.ParameterString);
            
            // The callback on the next line reads popupArgs.IsSuccess right after Show returns, so
            // the reported result is whatever that object holds at that moment.
            _serviceLocator.GetService<IPopupService>().Show(EvvinorPopupNames.InicisNativePopup, popupArgs);
            modelCallback(new PurchaseResultModel(popupArgs.IsSuccess));

            // Returns a fixed 0 rather than a value from LoadModel, because no request goes
            // through the base here.
            return 0; 
        }

        public int GetDownloadURL(bool isPreview, RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // Preview downloads use the device context's id and the literal uniqueId "all". Full
            // downloads use IDeviceService's CurrentDeivceID and its CurrentUniqueID, passed
            // through ISecurityService.GetSecureUniqueID, so the device service must report both
            // ids first.
            if (isPreview)
            {
                args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);

                args.SetParameter("uniqueId", "all");
            }
            else
            {
                args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceService>().CurrentDeivceID);

                args.SetParameter("uniqueId", _serviceLocator.GetService<ISecurityService>()
                    .GetSecureUniqueID(_serviceLocator.GetService<IDeviceService>().CurrentUniqueID));
            }

            return LoadModel<DownloadModel>(HttpMethod.Post,
                string.Format("{0}/order/method/downloadUrl", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }

        public int GetReceipt(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            args.SetParameter("deviceId", _serviceLocator.GetService<IDeviceContext>().CurrentDevice.DeviceId);

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // Receipts are read with a GET, so the token, device id and user id all appear in the
            // query string of {secure domain}/order/receipt.
            return LoadModel<ReceiptListModel>(
                string.Format("{0}/order/receipt?{1}", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain, args.ParameterString),
                modelCallback);
        }

        public int SendReceipt(RequestArgs args, Action<IModel> modelCallback)
        {
            args.SetParameter("access_token", _serviceLocator.GetService<ISecurityService>().GetAccessToken);

            args.SetParameter("userId", _serviceLocator.GetService<IMemberContext>().CurrentUser.UserId);

            // Sending a receipt adds no deviceId, unlike GetReceipt; the parameters are posted
            // form-encoded.
            return LoadModel<ResultModel>(HttpMethod.Post,
                string.Format("{0}/order/method/sendReceipt", _serviceLocator.GetService<IStoreContext>().CurrentStoreSecureDomain),
                args.ParameterString, "application/x-www-form-urlencoded", modelCallback);
        }
    }
}
