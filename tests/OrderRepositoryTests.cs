/*
 * Checks OrderRepository's payment-method, purchase, receipt and download calls against a harness
 * where the store is set. Besides reading the reply models, the tests look at the identifiers that
 * are sent. A free purchase and a preview download send "all" as the unique id. A full download
 * sends device B and the security service's hash of the device serial SN-1. A paid purchase is
 * answered without contacting the server.
 */
using System.Linq;
using Evvinor.Plugin.ReadersHub.Model.Repositories;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.CoreService;
using Pado.Framework.Model;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    public class OrderRepositoryTests
    {
        [Fact]
        public void PaymentMethodsFreePurchaseAndReceipt_AreRead()
        {
            using (StoreHarness store = StoreHarness.WithStore())
            {
                OrderRepository orders = new OrderRepository(store.Host);

                var methods = store.Call<PaymentMethodListModel>(callback => orders.GetPaymentMethod(new RequestArgs(), callback));
                // Only the phone-bill method appears in this reply's list.
                Assert.Equal(new[] { PurchaseMethodTypes.PhoneBill }, methods.PurchaseMethodList.Select(method => method.Type));

                var order = store.Call<OrderModel>(callback => orders.FreePurchase(new RequestArgs(), callback));
                // FreePurchase is given no unique id in its arguments, yet it sends "all".
                Assert.Equal("all", store.LastParameters[Element.uniqueId]);
                Assert.Equal("O1", order.OrderId);

                var receipt = store.Call<ReceiptListModel>(callback => orders.GetReceipt(new RequestArgs(), callback));
                Assert.Equal("김 하늘", receipt.OrderName);
                // Single also requires that the receipt holds exactly one item.
                Assert.Equal("P1", receipt.List.Single().ProductId);
            }
        }

        [Fact]
        public void PaidPurchase_ComesBackUnpaid_WithoutARequestOfItsOwn()
        {
            using (StoreHarness store = StoreHarness.WithStore())
            {
                // Comparing the request count before and after the call shows that PaidPurchase
                // sends nothing to the server.
                int requestCount = store.Server.Requests.Length;

                var result = store.Call<PurchaseResultModel>(callback => new OrderRepository(store.Host).PaidPurchase(new RequestArgs(), callback));

                // The caller receives an unsuccessful result model rather than an exception.
                Assert.False(result.IsSuccess);
                Assert.Equal(requestCount, store.Server.Requests.Length);
            }
        }

        [Fact]
        public void GetDownloadURL_SendsAllForAPreview_AndTheHashedUniqueIdOtherwise()
        {
            using (StoreHarness store = StoreHarness.WithStore("B"))
            {
                OrderRepository orders = new OrderRepository(store.Host);

                var preview = store.Call<DownloadModel>(callback => orders.GetDownloadURL(true, new RequestArgs(), callback));
                Assert.Equal("all", store.LastParameters[Element.uniqueId]);
                Assert.Equal(".epub", preview.formatExtension);

                store.Call<DownloadModel>(callback => orders.GetDownloadURL(false, new RequestArgs(), callback));
                Assert.Equal("B", store.LastParameters[Element.deviceId]);
                // The expected value is computed by the same ISecurityService from SN-1, the
                // serial the harness gave DeviceService; the next line shows it differs from the
                // raw serial.
                Assert.Equal(store.Host.GetService<ISecurityService>().GetSecureUniqueID("SN-1"), store.LastParameters[Element.uniqueId]);
                Assert.NotEqual("SN-1", store.LastParameters[Element.uniqueId]);
            }
        }
    }
}
