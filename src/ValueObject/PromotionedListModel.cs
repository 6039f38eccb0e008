using System.Runtime.Serialization;
using Pado.Framework.Model;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 대표이미지 목록과 페이지네이션 정보에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class PromotionedListModel<TModel> : ListModel<TModel>
    {
        /// <summary>
        /// 프로모션 명
        /// </summary>
        [DataMember(Name = "promotionTitle")]
        public string PromotionTitle
        {
            // The two image fields below map keys that begin with a capital letter; the names must
            // match the reply exactly.
            get;
            set;
        }

        /// <summary>
        /// 프로모션 상단 이미지
        /// </summary>
        [DataMember(Name = "HTypeViewImgUrl")]
        public string HTypeViewImgUrl
        {
            get;
            set;
        }

        /// <summary>
        /// 프로모션 우측 이미지
        /// </summary>
        [DataMember(Name = "VTypeViewImgUrl")]
        public string VTypeViewImgUrl
        {
            get;
            set;
        }
    }
}
