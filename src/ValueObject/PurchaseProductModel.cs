/*
 * Data contract for a product in a purchase history, with order, rental period, price and bonus
 * book data. Display strings are derived on each read. The order type maps to a localized label,
 * and the normal and purchase prices give a formatted price, a discount amount and a discount rate
 * through TestUtilFramework. Both discount strings are empty when the two prices are equal.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Collections.Generic;
using Pado.Framework.Util;
using resource = Pado.Locale;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class PurchaseProductModel: PackageProductInfoBase
    {
        #region properties.

        [DataMember(Name = "premiumBadgeYn")]
        public string PremiumBadgeYn { get; set; }  // 좋은책+마크표시
        /// <summary>
        /// ProductTypeEx and Genre have no DataMember attribute, so they are set only by code and
        /// never come from the serialized data.
        /// </summary>
        public string ProductTypeEx { get; set; }   //상품유형--예) SmartValue Book, 분책
        public string Genre { get; set; }           // 장르
        [DataMember(Name = "orderId")]
        public string OrderId { get; set; }         // 주문 아이디


        #region Order

        [DataMember(Name = "orderType")]
        public OrderTypes OrderType { get; set; }   // 구매형태

        /// <summary>
        /// Single and series purchases share the RH_0304 label, while rental and subscribe each
        /// have their own. Any other order type yields an empty string.
        /// </summary>
        public string OrderTypeDescription
        {
            get
            {
                string ret = string.Empty;
                switch (OrderType)
                {
                    case OrderTypes.SinglePurchase:
                        ret = resource.Res.RH_0304; //"구매";
                        break;
                    case OrderTypes.SeriesPurchase:
                        ret = resource.Res.RH_0304; //"구매";
                        break;
                    case OrderTypes.Rental:
                        ret = resource.Res.RH_0305; //"대여";
                        break;
                    case OrderTypes.Subscribe:
                        ret = resource.Res.RH_0306; //"소장";
                        break;

                }
                return ret;
            }
        }

        [DataMember(Name = "pricingTypeCode")]
        public int PricingTypeCode { get; set; }

        [DataMember(Name = "pricingTypeDescription")]
        public string PricingTypeDescription { get; set; } // pricing type desc

        [DataMember(Name = "thumbnailImageUrl")]
        public string ThumbnailImageUrl { get; set; }      // 썸네일 이미지 url"

        [DataMember(Name = "subTitle")]
        public string SubTitle { get; set; }               // 부제목

        [DataMember(Name = "rentStartDate")]
        public string RentStartDate { get; set; }          // 대여시작일

        [DataMember(Name = "rentEndDate")]
        public string RentEndDate { get; set; }            // 대여종료일

        [DataMember(Name = "purchaseDate")]
        public string PurchaseDate { get; set; }           // 구매일시

        [DataMember(Name = "normalPrice", IsRequired = true)]
        public double NormalPriceData { get; set; }        // 정가
        public string NormalPrice
        {
            get
            {
                return TestUtilFramework.GetPrice(this.NormalPriceData);
            }
        }

        /// <summary>
        /// Private, yet serialized as purchasePrice and required, so it is filled only by
        /// deserialization and read through the formatted properties below.
        /// </summary>
        [DataMember(Name = "purchasePrice", IsRequired = true)]
        private double PurchasePriceData { get; set; }    // 구매가
        public string PurchasePrice
        {
            get
            {
                return TestUtilFramework.GetPrice(this.PurchasePriceData);
            }
        }

        /// <summary>
        /// Returns an empty string when the two prices match. Otherwise, a normal price of 10000
        /// and a purchase price of 8000 give GetPrice(2000).
        /// </summary>
        public string DiscountPrice
        {
            get
            {
                string getString = string.Empty;
                if (NormalPriceData != PurchasePriceData)
                {
                    getString = TestUtilFramework.GetPrice(NormalPriceData - PurchasePriceData);
                }
                return getString;
            }
        }

        /// <summary>
        /// With the same 10000 and 8000, it passes (10000 - 8000) / 10000 = 0.2 to GetRate. Equal
        /// prices give an empty string.
        /// </summary>
        public string DiscountRate
        {
            get
            {
                string getString = string.Empty;
                if (NormalPriceData != PurchasePriceData)
                {
                    getString = TestUtilFramework.GetRate((NormalPriceData - PurchasePriceData) / NormalPriceData);
                }

                return getString;
            }
        }

        [DataMember(Name = "bonusProductYn")]
        public string BonusProductYn { get; set; }        // 보너스도서 제공 여부

        [DataMember(Name = "bonusProductTitle")]
        public string BonusProductTitle { get; set; }    // 보너스도서 제목

        [DataMember(Name = "bonusProductPageCnt")]
        public int BonusProductPageCnt { get; set; }     // 보너스도서 페이지수

        [DataMember(Name = "bonusProductFileSize")]
        public string BonusProductFileSize { get; set; }  // 보너스도서 파일 용량



        [DataMember(Name = "deviceSupportYn")]
        public string DeviceSupportYn { get; set; } // 기기 지원 여부
        /// <summary>
        /// True only for the exact string "Y". Any other value, including null, counts as not
        /// supported.
        /// </summary>
        public bool IsDeviceSupport
        {
            get { return this.DeviceSupportYn == "Y"; }
        }

        [DataMember(Name = "writerList")]
        public IEnumerable<WriterModel> WriterList { get; set; }

        [DataMember(Name = "fileformatList")]
        public IEnumerable<FileFormatModel> FileformatList { get; set; }

        #endregion
        #endregion
    }
}
