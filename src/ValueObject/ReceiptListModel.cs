/*
 * Receipt for one order, extending OrderModel with date, totals, payment method, coupon and buyer
 * name, plus the list of ordered products. Its string properties build display text from these
 * fields on each get through TestUtilFramework.GetPrice and Res resources.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pado.Locale;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class ReceiptListModel : OrderModel
    {
        #region 생성자

        #endregion

        #region 프로퍼티

        [DataMember(Name="orderDate")]
        public string OrderDate
        { get; set; }

        [DataMember(Name="totalPrice")]
        public double TotalPrice
        { get; set; }

        public string TotalPriceString
        {
            // Adds the coupon discount back onto TotalPrice after a fixed prefix: a TotalPrice of
            // 9000 with a CouponDiscountPrice of 1000 passes 10000 to GetPrice.
            get { return string.Format("총 {0}", TestUtilFramework.GetPrice(TotalPrice + this.CouponDiscountPrice)); }
        }

        public string TotalPriceMethod
        {
            get
            {
                // This default label is kept when PaymentMethod is neither "1" nor "2", including
                // when it is null or empty.
                string _paymentMethod = "결제 수단 없음";
                if (this.PaymentMethod == "1")
                {     
                    _paymentMethod = Res.RH_0216; //@"신용카드";
                }
                else if (this.PaymentMethod == "2")
                {
                    _paymentMethod = Res.RH_0217;  //@"휴대폰 결제";
                }
                // Three shapes. With no coupon name, it gives the method label and TotalPrice.
                // With a coupon and an empty PaymentMethod, it gives only the coupon name and
                // discount. Otherwise it joins both pairs with a slash.
                if(string.IsNullOrEmpty(this.CouponName))
                    return string.Format("( {0} : {1} )", _paymentMethod, TestUtilFramework.GetPrice(this.TotalPrice));
                else
                {
                    if (string.IsNullOrEmpty(this.PaymentMethod))
                    {
                        return string.Format("( {0} : {1} )", this.CouponName, TestUtilFramework.GetPrice(this.CouponDiscountPrice));
                    }
                    else
                    {
                        // Example: method "1", TotalPrice 9000, coupon X and discount 1000 give
                        // the RH_0216 label with GetPrice(9000), then X with GetPrice(1000).
                        return string.Format("( {0} : {1} / {2} : {3})", _paymentMethod, TestUtilFramework.GetPrice(this.TotalPrice), this.CouponName, TestUtilFramework.GetPrice(this.CouponDiscountPrice));
                    }
                }
            }
        }

        //신용카드 1, 휴대폰 2
        [DataMember(Name = "paymentMethod")]
        public string PaymentMethod
        { get; set; }

        //쿠폰명
        [DataMember(Name = "couponName")]
        public string CouponName
        { get; set; }

        //쿠폰할일가격
        [DataMember(Name="couponDiscountPrice")]
        public int CouponDiscountPrice
        { get; set; }

        [DataMember(Name="firstname")]
        public string FirstName
        { get; set; }

        [DataMember(Name="lastname")]
        public string LastName
        { get; set; }

        public string OrderName
        {
            // Last name first, then first name, separated by one space; a null part comes out
            // empty in the formatted string.
            get { return string.Format("{0} {1}", this.LastName, this.FirstName); }
        }

        [DataMember(Name="list")]
        public IEnumerable<OrderProductInfoModel> List
        { get; set; }
        #endregion
    }
}
