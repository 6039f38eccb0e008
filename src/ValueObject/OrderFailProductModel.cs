using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 주문 실패된 상품에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class OrderFailProductModel : ProductBase
    {
        /// <summary>
        /// 주문번호
        /// </summary>
        [DataMember(Name = "orderCheckCode")]
        public string OrderCheckCode
        {
            // The wire key is "orderCheckCode", while the property holds the order number.
            get;
            set;
        }

        /// <summary>
        /// 주문일
        /// </summary>
        [DataMember(Name = "orderDate")]
        public string OrderDate
        {
            // The order date is kept as text and is not parsed.
            get;
            set;
        }
    }
}
