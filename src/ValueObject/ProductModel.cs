/*
 * Data contracts for products in several views: an abstract base for list and detail items, a
 * detail model, a priced list item with its wish-list form, and a separate product-info model.
 * ProductDetailModel expands one received screenshot URL and a count into two lazily built URL
 * lists, and it exposes derived flags for an upper-level product and for event info. ProductModel
 * turns its raw prices into display strings through TestUtilFramework, and WishListModel inherits
 * all of that. ProductInfoModel derives from ProductInfoBase instead and declares its own copies
 * of several product fields, along with series and reading-session data.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// Shared base for ProductDetailModel and ProductModel, adding publisher, genre, rank and
    /// writer data to the package fields of PackageProductInfoBase.
    /// </summary>
    [DataContract]
    public abstract class ProductModelBase : PackageProductInfoBase
    {
        #region properties.
        [DataMember(Name = "premiumBadgeYn")]
        public string PremiumBadgeYn         { get; set; }   // 좋은책+마크표시
        [DataMember(Name = "thumbnailImageUrl")]
        public string ThumbnailImageUrl      { get; set; }   // 썸네일 이미지 url"
        [DataMember(Name = "publisher")]
        public string Publisher       { get; set; }   // 출판사
        [DataMember(Name = "genre")]
        public string Genre           { get; set; }   // 장르
        [DataMember(Name = "releaseDate")]
        public string ReleaseDate     { get; set; }   // 상품등록(발매)일

        [DataMember(Name = "bestRank")]
        public int    BestRank        { get; set; }   // 베스트도서순위
        [DataMember(Name = "writerList")]
        public IEnumerable<WriterModel> WriterList       { get; set; }   // 작가 리스트

        /// <summary>
        /// True only for the exact string "Y". Null, empty or lowercase values count as not a
        /// package.
        /// </summary>
        public bool IsPackage           { get { return this.PackageYn == "Y"; } } //분책

        #endregion
    }

    #region ProductDetailModel.

    /// <summary>
    /// Full product detail as received for a single product, including descriptions, bonus book
    /// data, previous and next items, supported devices, file formats, pricing options and purchase
    /// history.
    /// </summary>
    [DataContract]
    public class ProductDetailModel : ProductModelBase
    {
        #region variables.

        /// <summary>
        /// Both list fields start as null and are filled on the first read of their property. Every
        /// later read then returns the same list object.
        /// </summary>
        private List<string> _previewImgUrlList;    // 미리보기 이미지list (Only Preview)

        private List<string> _screenShotImgUrlList; // screenshot list, 미리보기 이미지리스트

        #endregion
        #region Properties

        [DataMember(Name = "packageCnt")]
        public int PackageCnt            { get; set; }   // 분책수  
        [DataMember(Name = "upLevelProductId")]
        public string UpLevelProductId   { get; set; }   // 상위상품 id, null인경우 상위상품 없음
        [DataMember(Name = "productTypeEx")]
        public string ProductTypeEx      { get; set; }   // 상품유형
        /// <summary>
        /// True whenever UpLevelProductId is neither null nor empty, which means the product has a
        /// parent product.
        /// </summary>
        public bool UpLevelYn
        {
            get
            {
                if (string.IsNullOrEmpty(UpLevelProductId))
                {
                    return false;
                }
                return true;
            }
        }

        
        [DataMember(Name = "subTitle")]
        public string SubTitle                      { get; set; }               // 부제목
        [DataMember(Name = "ageLimit")]
        public int AgeLimit                         { get; set; }               // 연령제한
        [DataMember(Name = "avgRating")]
        public double AvgRating                     { get; set; }               // 회원평점

        [DataMember(Name = "description")]
        public string Description                   { get; set; }               // 상품설명
        [DataMember(Name = "writerInfo")]
        public string WriterInfo                    { get; set; }               // 작가 정보
        [DataMember(Name = "bookContentsInfo")]
        public string BookContentsInfo              { get; set; }               // 도서 내용
        [DataMember(Name = "bookReview")]
        public string BookReview                    { get; set; }               // 서평

        [DataMember(Name = "commentCount")]
        public int CommentCount                     { get; set; }               // 덧글수

        [DataMember(Name = "previewYn")]
        public string PreviewYn                     { get; set; }
        #region 보너스도서 관련

        [DataMember(Name = "bonusProductYn")]
        public string BonusProductYn                { get; set; }               // 보너스도서 제공 여부
        [DataMember(Name = "bonusProductTitle")]
        public string BonusProductTitle             { get; set; }               // 보너스도서 제목
        [DataMember(Name = "bonusProductPageCnt")]
        public int BonusProductPagecnt              { get; set; }               // 보너스도서 페이지수
        [DataMember(Name = "bonusProductFileSize")]
        public string BonusProductFileSize          { get; set; }               // 보너스도서 파일 용량

        #endregion


        [DataMember(Name = "style")]
        public string Style                         { get; set; }               // 상품 스타일; "S:Girls, C:Clean" 일케 붙어서 옴.

        [DataMember(Name = "totalPageNum")]
        public int TotlaPageNums                    { get; set; }               // 전체페이지수
        /// <summary>
        /// Display form of the page count, formatted by TestUtilFramework.GetPages from the
        /// serialized totalPageNum value.
        /// </summary>
        public string TotlaPageNum
        {
            get
            {
                return TestUtilFramework.GetPages(this.TotlaPageNums);
            }
        }

        [DataMember(Name = "preProductId")]
        public string PreProductId                  { get; set; }               // 이전편 상품ID
        [DataMember(Name = "postProductId")]
        public string PostProductId                 { get; set; }               // 다음편 상품ID
             
        /// <summary>
        /// Private but still a DataMember, so the serializer fills it while callers only see the
        /// URL lists built from it. The list builders look for the "1_S.jpg" ending of the first
        /// screenshot.
        /// </summary>
        [DataMember(Name = "screenShotImgUrl")]
        private string ScreenShotImgUrl             { get; set; }               // screenshot 이미지
        [DataMember(Name = "screenShotImgCnt")]
        public int ScreenShotImgCnt                 { get; set; }               // 미리보기 이미지 Count

        /// <summary>
        /// Preview list of full-size images. For a URL ending in ".../1_S.jpg" and a count of 3, it
        /// yields ".../1.jpg", ".../2.jpg" and ".../3.jpg".
        /// </summary>
        public List<string> PreviewImgUrlList
        {
            get
            {
                if (_previewImgUrlList == null)
                {
                    _previewImgUrlList = new List<string>();
                    // ScreenShotImgUrl must be set before the first read, because Replace is
                    // called on it directly. If it does not contain "1_S.jpg", the format has no
                    // placeholder and every entry is the unchanged URL.
                    string urlFormat = this.ScreenShotImgUrl.Replace("1_S.jpg", "{0}.jpg");
                    // A count of zero or less gives an empty list, which is still cached, so a
                    // count received later has no effect.
                    for (int i = 1; i <= this.ScreenShotImgCnt; i++)
                    {
                        _previewImgUrlList.Add(string.Format(urlFormat, i.ToString()));
                    }
                }
                return _previewImgUrlList;
            }
        }

        /// <summary>
        /// Same expansion as PreviewImgUrlList but keeping the "_S" suffix, giving ".../1_S.jpg",
        /// ".../2_S.jpg" and so on. This list is cached separately from the preview list.
        /// </summary>
        public List<string> ScreenShotImgUrlList
        {
            get
            {
                if (_screenShotImgUrlList == null)
                {
                    _screenShotImgUrlList = new List<string>();
                    string urlFormat = this.ScreenShotImgUrl.Replace("1_S.jpg", "{0}_S.jpg");
                    for (int i = 1; i <= this.ScreenShotImgCnt; i++)
                    {
                        _screenShotImgUrlList.Add(string.Format(urlFormat, i.ToString()));
                    }
                }
                return _screenShotImgUrlList;
            }
        }  // 상품 screenshot 이미지 리스트

        [DataMember(Name = "deviceGroupList")]
        public IEnumerable<DeviceGroupBaseModel> DeviceGroupList { get; set; } // "지원 단말기 그룹 리스트"

        [DataMember(Name = "fileformatList")]
        public IEnumerable<FileFormatModel> FileformatList { get; set; }   // 파일 포멧 리스트


        [DataMember(Name = "eventInfo")]
        public EventInfoModel EventInfo { get; set; }
        /// <summary>
        /// True whenever an eventInfo object was received, whatever its contents.
        /// </summary>
        public bool IsEventInfo
        {
            get
            {
                if (this.EventInfo == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Pricing options and existing purchases for the product, read from pricingTypeList and
        /// purchaseList.
        /// </summary>
        [DataMember(Name = "pricingTypeList")]
        public IEnumerable<PricingTypeModel> PricingType { get; set; }

        [DataMember(Name = "purchaseList")]
        public IEnumerable<PurchaseDataModel> PurchaseData { get; set; }

        #endregion
    }
    #endregion

    #region ProductModel.

    /// <summary>
    /// Product as shown in lists, with the raw sale and discounted prices plus their formatted
    /// display strings.
    /// </summary>
    [DataContract]
    public class ProductModel : ProductModelBase
    {
        #region properties.
        /// <summary>
        /// Because IsRequired is set, deserialization fails when price is absent from the incoming
        /// data.
        /// </summary>
        [DataMember(Name = "price", IsRequired = true)]
        public double PriceData { get; set; }   // 판매가
        public string Price
        {
            get
            {
                return TestUtilFramework.GetPrice(this.PriceData);
            }
        }

        [DataMember(Name = "discountPrice", IsRequired = true)]
        public double DiscountedPriceData { get; set; }   // 할인가
        public string DiscountedPrice
        {
            get
            {
                return TestUtilFramework.GetPrice(this.DiscountedPriceData);
            }
        }

        [DataMember(Name = "dcType")]
        public DiscountTypes DiscountType { get; set; }    // 할인유형
        [DataMember(Name = "dcPrice")]
        public double DiscountPriceData { get; set; } // 할인금액
        /// <summary>
        /// Computed as PriceData minus DiscountedPriceData, so the received dcPrice value does not
        /// affect this string.
        /// </summary>
        public string DiscountPrice
        {
            get
            {
                return TestUtilFramework.GetPrice(this.PriceData - this.DiscountedPriceData);
            }
        }
        [DataMember(Name = "dcRate")]
        public int DiscountRateData { get; set; } // 할인율
        /// <summary>
        /// Computed from the two prices, not from dcRate; e.g. (5000 - 4000) / 5000 = 0.2. A zero
        /// price gives a zero rate.
        /// </summary>
        public string DiscountRate
        {
            get
            {
                return TestUtilFramework.GetRate(this.PriceData == 0 ? 0 : (this.PriceData - this.DiscountedPriceData) / this.PriceData);
            }
        }
        #endregion
    }
    #endregion

    #region WishListModel.
    /// <summary>
    /// Wish-list entry: a full ProductModel plus the wish-list id and the registration time.
    /// </summary>
    [DataContract]
    public sealed class WishListModel : ProductModel
    {
        #region Properties

        [DataMember(Name = "wishListId")]
        public int WishListId { get; set; } // 위시리스트 id

        [DataMember(Name = "regDate")]
        public string RegDate { get; set; } // 위시리스트 등록일시

        #endregion
    } 
    #endregion

    #region ProductInfoModel

    /// <summary>
    /// Product info for a reading session, derived from ProductInfoBase rather than
    /// ProductModelBase. For that reason the thumbnail, publisher, genre, release date and writer
    /// list are declared again here under the same serialized names.
    /// </summary>
    [DataContract]
    public sealed class ProductInfoModel : ProductInfoBase
    {
        [DataMember(Name = "thumbnailImageUrl")]
        public string ThumbnailImageUrl     { get; set; }   // 썸네일 이미지 url"
        [DataMember(Name = "publisher")]
        public string Publisher             { get; set; }   // 출판사
        [DataMember(Name = "genre")]
        public string Genre                 { get; set; }   // 장르
        [DataMember(Name = "releaseDate")]
        public string ReleaseDate           { get; set; }   // 상품등록(발매)일

        [DataMember(Name = "ageLimit")]
        public int ageLimit                 { get; set; }   // 연령제한
        [DataMember(Name = "description")]
        public string description           { get; set; }   // 상품설명

        // series product info
        [DataMember(Name = "srsYn")]
        public string srsYn                 { get; set; } // 시리즈상품 여부
        [DataMember(Name = "srsId")]
        public string srsId                 { get; set; } // 시리즈상품 id
        [DataMember(Name = "srsTitle")]
        public string srsTitle              { get; set; } // 시리즈상품 제목
        [DataMember(Name = "srsImagePath")]
        public string srsImagePath          { get; set; } // 시리즈 이미지 path
        [DataMember(Name = "srsTotal")]
        public int srsTotal                 { get; set; } // 전체수
        [DataMember(Name = "srsCurrent")]
        public int srsCurrent               { get; set; } // 현재위치
        
        // extends info
        [DataMember(Name = "direction")]
        public int direction                { get; set; } // 서비스 리딩 방향 horizental(1), vertical(2)
        [DataMember(Name = "loginId")]
        public string loginId               { get; set; } // 로그인 아이디
        [DataMember(Name = "orderId")]
        public string orderId               { get; set; } // 오더 아이디
        [DataMember(Name = "version")]
        public string version               { get; set; } // 버전

        [DataMember(Name = "writerList")]
        public IEnumerable<WriterModel> WriterList   { get; set; }   // 작가 리스트
    }
    #endregion
}
