using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 신문 상품에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class NewspaperModel : ProductInfoBase
    {
        /// <summary>
        /// 썸네일 이미지 경로
        /// </summary>
        [DataMember(Name = "thumbnailImageUrl")]
        public string ThumbnailImageUrl
        {
            get;
            set;
        }

        /// <summary>
        /// 발행일
        /// </summary>
        [DataMember(Name = "releaseDate")]
        public string ReleaseDate
        {
            // The release date is kept as text and is not parsed.
            get;
            set;
        }

        /// <summary>
        /// 설명
        /// </summary>
        [DataMember(Name = "description")]
        public string Description
        {
            get;
            set;
        }
    }
}
