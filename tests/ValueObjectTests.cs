/*
 * Checks properties that value objects derive from JSON replies: pricing descriptions, end dates
 * and discounts, payment-method lists and receipt text. It also checks that a reply lacking a
 * required member is rejected. Read deserialises a JSON string straight into the model, so the
 * derived properties are computed just as they would be for a reply. Tests that format money first
 * call StoreCulture.Use so that amounts come out as whole numbers with thousands separators.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.Util;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    public class ValueObjectTests
    {
        private static T Read<T>(string json)
        {
            return PadoSerializer.Deserialize<T>(json, SerializerTypes.Json);
        }

        [Theory]
        [InlineData(3, "D", 7, "대여권(7일)", "대여권(7일)")]
        [InlineData(4, "Y", 1, "1년 연장 소장권", "소장권(1년)")]
        [InlineData(1, "M", 1, "구매권(1회)", "구매권(1회)")]
        public void PricingType_DescribesTheOrderTypeAndPeriod(int orderType, string periodType, int periodValue, string description, string desc)
        {
            // string.Format needs doubled braces to write the JSON's literal braces.
            var pricingType = Read<PricingTypeModel>(string.Format(
                "{{\"orderType\":{0},\"periodType\":\"{1}\",\"periodValue\":{2},\"price\":5000,\"discountPrice\":4000}}",
                orderType, periodType, periodValue));

            Assert.Equal(description, pricingType.Description);
            // Description and Desc agree in the first and third cases and differ only for order
            // type 4 with period Y.
            Assert.Equal(desc, pricingType.Desc);
        }

        [Fact]
        public void PricingType_EndDateFollowsStartDateByThePeriod_AndRateIsFormattedAsPercent()
        {
            StoreCulture.Use();
            var pricingType = Read<PricingTypeModel>("{\"orderType\":3,\"periodType\":\"M\",\"periodValue\":3,\"price\":5000,\"discountPrice\":4000}");

            pricingType.StartDate = new DateTime(2026, 1, 31);

            // Three months after 31 January lands on 30 April, because April has no 31st and
            // DateTime.AddMonths keeps to the month's last day.
            Assert.Equal(new DateTime(2026, 4, 30), pricingType.EndDate);
            // Price 5000 with discount price 4000 gives (5000 - 4000) / 5000 = 20%, and
            // DiscountPrice shows the difference of 1,000 in the store culture.
            Assert.Equal("20%", pricingType.DiscountRate);
            Assert.Equal("1,000", pricingType.DiscountPrice);
        }

        [Fact]
        public void PaymentMethods_ListOnlyTheMethodsFlaggedY()
        {
            // A flag must be exactly "Y": the lowercase y in the next reply produces an empty
            // list.
            var methods = Read<PaymentMethodListModel>("{\"usableCreditCardYn\":\"Y\",\"useablePhoneBillYn\":\"N\",\"usableMileageYn\":\"Y\"}");
            var none = Read<PaymentMethodListModel>("{\"usableCreditCardYn\":\"y\"}");

            // Two methods are flagged Y, so two codes come back; phone bill, flagged N, is left
            // out.
            Assert.Equal(new[] { "01", "03" }, methods.PurchaseMethodList.Select(method => method.Code));
            Assert.Equal("신용카드", methods.DefaultPurchaseMethod.Name);
            Assert.Empty(none.PurchaseMethodList);
            // With no usable method there is no default, and the property reads null rather than
            // throwing.
            Assert.Null(none.DefaultPurchaseMethod);
        }

        /// <summary>
        /// Payment method 9 has no name, so fallback text is shown; with a total of 0 only the
        /// coupon appears; with both, the payment and coupon parts are joined by a slash.
        /// </summary>
        [Theory]
        [InlineData("{\"paymentMethod\":\"1\",\"totalPrice\":9000}", "( 신용카드 : 9,000 )")]
        [InlineData("{\"paymentMethod\":\"9\",\"totalPrice\":9000}", "( 결제 수단 없음 : 9,000 )")]
        [InlineData("{\"couponName\":\"WELCOME\",\"couponDiscountPrice\":1000,\"totalPrice\":0}", "( WELCOME : 1,000 )")]
        [InlineData("{\"paymentMethod\":\"2\",\"totalPrice\":9000,\"couponName\":\"WELCOME\",\"couponDiscountPrice\":1000}", "( 휴대폰 결제 : 9,000 / WELCOME : 1,000)")]
        public void Receipt_TotalPriceMethodNamesThePaymentAndCoupon(string json, string expected)
        {
            StoreCulture.Use();

            Assert.Equal(expected, Read<ReceiptListModel>(json).TotalPriceMethod);
        }

        [Fact]
        public void Reply_WithoutARequiredMember_FailsToRead()
        {
            // Reading fails with SerializationException because this reply lacks a member that
            // ProductModel requires.
            Assert.Throws<SerializationException>(() => Read<ProductModel>("{\"productId\":\"P1\",\"price\":5000}"));
        }
    }
}
