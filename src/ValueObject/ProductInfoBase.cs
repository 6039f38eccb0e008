using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 상품정보에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public abstract class ProductInfoBase : ProductBase
    {
        /// <summary>
        /// 공급사
        /// </summary>
        [DataMember(Name = "spName")]
        public string SpName
        {
            get;
            set;
        }

        /// <summary>
        /// 콘텐츠 타입
        /// </summary>
        [DataMember(Name = "contentType")]
        public string ContentType
        {
            // Kept as the raw code text, not mapped to ContentTypeModel.
            get;
            set;
        }
    }
}
