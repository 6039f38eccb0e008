using System.Runtime.Serialization;
using Pado.Framework.Model;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 상품에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public abstract class ProductBase : ModelBase
    {
        /// <summary>
        /// 상품 ID
        /// </summary>
        [DataMember(Name = "productId")]
        public string ProductId
        {
            // The wire keys "productId" and "productTitle" are shared by every product model
            // derived from this class.
            get;
            set;
        }

        /// <summary>
        /// 상품명
        /// </summary>
        [DataMember(Name = "productTitle")]
        public string ProductTitle
        {
            get;
            set;
        }
    }
}
