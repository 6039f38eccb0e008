/*
 * Data contract for a product on the payment screen. It adds to ProductInfoBase the upper-level
 * product id, bonus book details, the package count, the pricing options to choose from and
 * earlier purchases.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class ProductPaymentModel : ProductInfoBase
    {
        #region Additional properties

        //models.
        [DataMember(Name = "upLevelProductId")]
        public string UpLevelProductId { get; set; } // 상위상품 id, null인경우 상위상품 없음


        [DataMember(Name = "bonusProductYn")]
        public string BonusProductYn { get; set; }        // 보너스도서 제공 여부

        [DataMember(Name = "bonusProductTitle")]
        public string BonusProductTitle { get; set; }    // 보너스도서 제목

        [DataMember(Name = "bonusProductPageCnt")]
        public int BonusProductPageCnt { get; set; }     // 보너스도서 페이지수

        [DataMember(Name = "bonusProductFileSize")]
        public string BonusProductFileSize { get; set; }  // 보너스도서 파일 용량




        [DataMember(Name = "packageCnt")]
        public int PackageCnt { get; set; }  // 분책수

        /// <summary>
        /// These are concrete List types, unlike the IEnumerable properties of ProductDetailModel,
        /// so callers can index into and modify the received options and purchases.
        /// </summary>
        [DataMember(Name = "pricingTypeList")]
        public List<PricingTypeModel> PricingTypeList { get; set; } // 요금제

        [DataMember(Name = "purchaseList")]
        public List<PurchaseDataModel> PurchaseList { get; set; }   // 구매 내역

        #endregion
    }
}
