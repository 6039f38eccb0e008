/*
 * Coupon data read from the service, with display properties that pass the raw discount numbers to
 * TestUtilFramework for formatting. DiscountType tells whether the amount or the rate fields
 * apply. LocalRegistDate has no DataMember, so it is not read from the serialized data.
 */
using System.Runtime.Serialization;
using Pado.Locale;
using Pado.Framework.Model;
using Pado.Framework.Util;
namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public class CouponModel : ModelBase
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        [DataMember(Name="couponId")]
        public int CouponId
        { get; set; }

        [DataMember(Name="couponCode")]
        public string CouponCode
        { get; set; }

        [DataMember(Name="couponName")]
        public string CouponName
        { get; set; }

        [DataMember(Name="dcType")]
        public DiscountTypes DiscountType
        { get; set; }

        [DataMember(Name="dcPrice")]
        public double DiscountPriceData
        { get; set; }

        /// <summary>
        /// Computed on each get from DiscountPriceData; not serialized because it has no
        /// DataMember.
        /// </summary>
        public string DiscountPrice
        {
            get
            {
                return TestUtilFramework.GetPrice(this.DiscountPriceData);
            }
        }

        [DataMember(Name="dcRate")]
        public int DiscountRateData
        { get; set; }

        public string DiscountRate
        {
            get { 
                // The cast to double before dividing keeps the fraction: a dcRate of 15 becomes
                // 0.15, where integer division would give 0.
                return TestUtilFramework.GetRate((double)this.DiscountRateData / 100);
            }
        }

        [DataMember(Name="registDate")]
        public string RegistDate
        { get; set; }
        /// <summary>
        /// Not a DataMember, so deserialization leaves it null until code sets it.
        /// </summary>
        public string LocalRegistDate
        { get; set; }

        public string DiscountPriceSimbol
        {
            // Same amount as DiscountPrice, formatted through GetSimbolPrice instead of GetPrice.
            get { return TestUtilFramework.GetSimbolPrice(this.DiscountPriceData); }
        }
        #endregion
    }
}
