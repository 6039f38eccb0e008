/*
 * Data contracts for banner entries. A shared base carries the banner type and the seller and
 * partner identifiers, and two sealed subclasses add the fields for a promotion banner and for a
 * brand banner. Members marked with DataMember are filled under the given names during
 * deserialization; unmarked properties stay local to the client.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// Abstract, so a banner is always read as one of the concrete subclasses below, and these
    /// three fields are shared by both.
    /// </summary>
    [DataContract]
    public abstract class BannerModelBase : ModelBase
    {
        #region Properties

        [DataMember(Name = "bannerType")]
        public BannerTypes BannerType { get; set; }                         //배너 타입

        [DataMember(Name = "sellerId")]
        public string SellerId { get; set; }                                //셀러 id 파트너샵

        [DataMember(Name = "partnerCode")]
        public string PartnerCode { get; set; }                             //파트너 코드

        #endregion
    }

    /// <summary>
    /// Promotion banner with separate horizontal and vertical image URLs, plus the product,
    /// category, promotion and link targets it can point to.
    /// </summary>
    [DataContract]
    public sealed class PromotionBannerModel : BannerModelBase
    {
        #region Properties

        [DataMember(Name = "HTypeViewImgUrl")]
        public string HTypeViewImgUrl { get; set; }                         //수평형 이미지url

        [DataMember(Name = "VTypeViewImgUrl")]
        public string VTypeViewImgUrl { get; set; }                         //수직형 이미지url

        [DataMember(Name = "productId")]
        public string ProductId { get; set; }

        [DataMember(Name = "categoryId")]
        public string CategoryId { get; set; }

        [DataMember(Name = "promotionId")]
        public int PromotionId { get; set; }

        [DataMember(Name = "linkUrl")]
        public string LinkUrl { get; set; }

        [DataMember(Name = "contentType")]
        public string ContentType { get; set; }
        #endregion
    }

    /// <summary>
    /// Brand banner, of which only the image and the brand shop name come from the serialized data.
    /// </summary>
    [DataContract]
    public sealed class BrandBannerModel : BannerModelBase
    {
        #region Properties

        [DataMember(Name = "imgUrl")]
        public string ImgUrl { get; set; }                                  //브랜드 이미지

        [DataMember(Name = "brandshopName")]
        public string BrandshopName { get; set; }                           //브랜드 이름

        //콘텐츠 추가 버튼을 위해 추가된 프로퍼티들.
        public CategoryBaseModel SelectedSubCategory { get; set; }          //선택된 서브 카테고리
        /// <summary>
        /// These category properties have no DataMember attribute, so they are never filled from or
        /// written to the serialized form and are set only by code.
        /// </summary>
        public CategoryModel SelectedCategory { get; set; }                 //선택된 부모 카테고리
        public List<CategoryModel> CategoryList { get; set; }               //상품 카테고리 리스트
        #endregion
    }
}
