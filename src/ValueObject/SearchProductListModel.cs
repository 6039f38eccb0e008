using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 검색 표지 목록에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class SearchProductListModel : ListModel<ProductModel>
    {
        /// <summary>
        /// 장르 목록 존재 여부 (Y/N)
        /// </summary>
        [DataMember(Name = "contentTypeListYn")]
        public string ContentTypeListYn
        {
            // "Y" or "N" as text; no bool form is derived here.
            get;
            set;
        }

        /// <summary>
        /// 장르 목록 건수
        /// </summary>
        [DataMember(Name = "contentTypeListCount")]
        public int ContentTypeListCount
        {
            // Sent separately from the list, so it may not equal the number of items in
            // ContentTypeList.
            get;
            set;
        }

        /// <summary>
        /// 장르 목록
        /// </summary>
        [DataMember(Name = "contentTypeList")]
        public List<ContentTypeModel> ContentTypeList
        {
            get;
            set;
        }
    }
}
