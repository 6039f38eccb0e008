/*
 * Contract for payment methods, free and paid purchases, download URLs and receipts; each takes
 * RequestArgs and an IModel callback and returns an int.
 */
using System;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface IOrderRepository
    {
        int GetPaymentMethod(RequestArgs args, Action<IModel> modelCallback);
        int FreePurchase(RequestArgs args, Action<IModel> modelCallback);
        int PaidPurchase(RequestArgs args, Action<IModel> modelCallback);
        /// <summary>
        /// The only method here with an extra flag beside the RequestArgs.
        /// </summary>
        int GetDownloadURL(bool isPreview, RequestArgs args, Action<IModel> modelCallback);
        int GetReceipt(RequestArgs args, Action<IModel> modelCallback);
        int SendReceipt(RequestArgs args, Action<IModel> modelCallback);
    }
}
