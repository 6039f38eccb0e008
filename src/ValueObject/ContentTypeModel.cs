using System.Runtime.Serialization;
using Pado.Framework.Model;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 장르에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class ContentTypeModel : ModelBase
    {
        /// <summary>
        /// 장르 코드
        /// </summary>
        [DataMember(Name = "contentType")]
        public string ContentType
        {
            get;
            set;
        }

        /// <summary>
        /// 콘텐츠 타입명
        /// </summary>
        [DataMember(Name = "contentTypeName")]
        public string ContentTypeName
        {
            get;
            set;
        }

        /// <summary>
        /// 카테고리 건수
        /// </summary>
        [DataMember(Name = "searchCount")]
        public int SearchCount
        {
            // Per-genre count from a search reply, matching the genre list in
            // SearchProductListModel.
            get;
            set;
        }
    }
}
