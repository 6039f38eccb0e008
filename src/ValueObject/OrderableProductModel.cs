using System.Runtime.Serialization;
using Pado.Locale;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 주문 가능 상품에 대한 모델 클래스다.
    /// </summary>
    /// <example>카트에 등록한 상품 / 바로 구매 등록한 상품 / 찜한 목록에 등록한 상품 / 신규 상품</example>
    [DataContract]
    public sealed class OrderableProductModel : ProductBase
    {
        /// <summary>
        /// 가격 
        /// </summary>
        [DataMember(Name = "price", IsRequired = true)]
        private double PriceData
        {
            // Private, so callers see only the formatted Price string; IsRequired makes a reply
            // without "price" fail to deserialize.
            get;
            set;
        }

        /// <summary>
        /// 가격 표시 문자열
        /// </summary>
        public string Price
        {
            get
            {
                // Formatted on each read.
                return TestUtilFramework.GetPrice(PriceData);
            }
        }

        /// <summary>
        /// 할인 가격 
        /// </summary>
        [DataMember(Name = "discountPrice", IsRequired = true)]
        private double DiscountedPriceData
        {
            get;
            set;
        }

        /// <summary>
        /// 할인 가격 표시 문자열
        /// </summary>
        public string DiscountedPrice
        {
            get
            {
                return TestUtilFramework.GetPrice(DiscountedPriceData);
            }
        }
    }
}
