using Pado.Locale;
using System.Runtime.Serialization;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 주문과 연관된 상품 정보에 대한 모델 클래스다.
    /// </summary>
    /// <example>다운로드 완료된 상품 / 주문 실패된 상품</example>
    [DataContract]
    public sealed class OrderProductInfoModel : ProductInfoBase
    {
        /// <summary>
        /// 주문 구분 (A : 단권 구매, B : 시리즈 구매, C : 대여, S : 정기구독)
        /// </summary>
        [DataMember(Name = "orderType")]
        public OrderTypes OrderType
        {
            get;
            set;
        }

        /// <summary>
        /// 주문 종류 별 상품 설명
        /// </summary>
        public string OrderTypeDescription
        {
            get
            {
                // Any order type not listed below gives an empty string.
                string orderTypeDescription = string.Empty;
                switch (OrderType)
                {
                    // Single and series purchases share the same description.
                    case OrderTypes.SinglePurchase:
                        orderTypeDescription = Res.RH_0304;
                        break;

                    case OrderTypes.SeriesPurchase:
                        orderTypeDescription = Res.RH_0304;
                        break;

                    case OrderTypes.Rental:
                        orderTypeDescription = Res.RH_0305;
                        break;

                    case OrderTypes.Subscribe:
                        orderTypeDescription = Res.RH_0306;
                        break;
                }

                return orderTypeDescription;
            }
        }

        /// <summary>
        /// 가격 
        /// </summary>
        [DataMember(Name = "price", IsRequired = true)]
        public double PriceData
        {
            // This raw price is public here, unlike in OrderableProductModel.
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
                return TestUtilFramework.GetPrice(PriceData);
            }
        }

        /// <summary>
        /// 할인 가격 
        /// </summary>
        [DataMember(Name = "discountPrice", IsRequired = true)]
        private double DiscountedPriceData
        {
            // IsRequired makes a reply without "discountPrice" fail to deserialize.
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
