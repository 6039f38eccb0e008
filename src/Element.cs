/*
 * Lists string keys as public constants. Each value is spelled exactly like its identifier, apart
 * from a leading underscore where the identifier would otherwise start with a digit. Since every
 * identifier is unique, every value is distinct, and letter case counts. As consts, the values are
 * copied into calling assemblies at compile time, so a changed value needs those callers rebuilt.
 */
namespace Evvinor.Plugin.ReadersHub.Model
{
	/// <summary>
	/// Has no instance members; read the keys through the type name, as Element.productId.
	/// </summary>
	public sealed class Element
	{
		public const string networkTypeReq = "networkTypeReq";
		public const string resultCode = "resultCode";
		public const string totalCount = "totalCount";
		public const string startNum = "startNum";
		public const string endNum = "endNum";
		public const string list = "list";
		/// <summary>
		/// Count keys and the list keys they sit beside are separate strings; nothing in this class
		/// links a count to its list or checks it.
		/// </summary>
		public const string listCount = "listCount";
		public const string keyword = "keyword";
		public const string clientVer = "clientVer";
		public const string clientType = "clientType";
		public const string selectDate = "selectDate";
		public const string qnaIdList = "qnaIdList";
		public const string countryCode = "countryCode";
		public const string countryName = "countryName";
		/// <summary>
		/// currencySign, currencyUnitHasPenny and currencyUnitPrecedes echo the StoreDataModel
		/// properties CurrencySign, IsCurrencyUnitHasPenny and IsCurrencyUnitPrecedes that
		/// StoreContext.SetStoreData reads. Renaming a key here renames no property, and the
		/// reverse is also true.
		/// </summary>
		public const string currencySign = "currencySign";
		public const string currencyUnitDivision = "currencyUnitDivision";
		public const string currencyUnitHasPenny = "currencyUnitHasPenny";
		public const string currencyUnitPrecedes = "currencyUnitPrecedes";
		/// <summary>
		/// Matches DeviceGroupModel.DeviceGroupId in spelling, while DeviceModel's counterpart,
		/// which DeviceContext copies into, is spelled DeviceGroupID with a capital D at the end.
		/// </summary>
		public const string deviceGroupId = "deviceGroupId";
		public const string deviceListCount = "deviceListCount";
		/// <summary>
		/// deviceId, deviceImageUrl and deviceName echo DeviceModel properties that DeviceContext
		/// compares and sets. The default device there uses the id "all", the same text as
		/// ElementValue.all.
		/// </summary>
		public const string deviceId = "deviceId";
		public const string uniqueId = "uniqueId";
		public const string deviceImageUrl = "deviceImageUrl";
		public const string deviceName = "deviceName";
		public const string deviceType = "deviceType";
		/// <summary>
		/// eulaVer echoes StoreDataModel.EulaVer, which StoreContext turns into a PadoVersion.
		/// </summary>
		public const string eulaVer = "eulaVer";
		public const string mccCode = "mccCode";
		public const string mcc = "mcc";
		/// <summary>
		/// storeUrl echoes StoreDomainModel.StoreUrl, the value SetStoreDomain stores.
		/// </summary>
		public const string storeUrl = "storeUrl";
		public const string curTime = "curTime";
		public const string value = "value";
		public const string version = "version";
		public const string wifiLimit = "wifiLimit";
		/// <summary>
		/// A C# identifier cannot begin with a digit, so these three carry an underscore that their
		/// values drop: _25gLimit holds "25gLimit".
		/// </summary>
		public const string _25gLimit = "25gLimit";
		public const string _2gLimit = "2gLimit";
		public const string _3gLimit = "3gLimit";
		public const string subListName = "subListName";
		public const string subListCount = "subListCount";
		public const string spName = "spName";
		public const string contentType = "contentType";
		public const string product = "product";
		public const string productId = "productId";
		public const string productTitle = "productTitle";
		public const string thumbnailImageUrl = "thumbnailImageUrl";
		public const string publisher = "publisher";
		public const string genre = "genre";
		public const string releaseDate = "releaseDate";
		public const string bestRank = "bestRank";
		public const string price = "price";
		public const string discountPrice = "discountPrice";
		public const string dcType = "dcType";
		public const string dcPrice = "dcPrice";
		public const string dcRate = "dcRate";
		/// <summary>
		/// Each key in this class ending in Yn uses a capital Y and a lower n, as premiumBadgeYn,
		/// previewYn and packageYn do; copy the ending with that case.
		/// </summary>
		public const string premiumBadgeYn = "premiumBadgeYn";
		public const string title = "title";
		public const string bannerCount = "bannerCount";
		public const string bannerType = "bannerType";
		public const string promotionId = "promotionId";
		/// <summary>
		/// categoryId echoes CategoryModel.CategoryId, which CategoryContext compares with "00" and
		/// "01".
		/// </summary>
		public const string categoryId = "categoryId";
		public const string linkUrl = "linkUrl";
		public const string sellerId = "sellerId";
		public const string partnerCode = "partnerCode";
		public const string imgUrl = "imgUrl";
		public const string brandshopName = "brandshopName";
		/// <summary>
		/// These two begin with a capital H or V, unlike the keys around them, and their values
		/// keep that capital.
		/// </summary>
		public const string HTypeViewImgUrl = "HTypeViewImgUrl";
		public const string VTypeViewImgUrl = "VTypeViewImgUrl";
		public const string categoryName = "categoryName";
		public const string subCategoryTotalCnt = "subCategoryTotalCnt";
		/// <summary>
		/// subCategoryList echoes CategoryModel.SubCategoryList, the list CategoryContext prunes.
		/// </summary>
		public const string subCategoryList = "subCategoryList";
		public const string subscriptionStartDate = "subscriptionStartDate";
		public const string writerList = "writerList";
		public const string writerType = "writerType";
		public const string name = "name";
		/// <summary>
		/// deviceList echoes DeviceGroupModel.DeviceList, which DeviceContext flattens into one
		/// list.
		/// </summary>
		public const string deviceList = "deviceList";
		public const string deviceGroupList = "deviceGroupList";
		public const string fileformatList = "fileformatList";
		public const string eventInfo = "eventInfo";
		public const string pricingTypeList = "pricingTypeList";
		public const string upLevelProductId = "upLevelProductId";
		public const string subTitle = "subTitle";
		public const string ageLimit = "ageLimit";
		public const string avgRating = "avgRating";
		public const string description = "description";
		public const string writerInfo = "writerInfo";
		public const string bookContentsInfo = "bookContentsInfo";
		public const string bookReview = "bookReview";
		public const string commentCount = "commentCount";
		public const string previewYn = "previewYn";
		public const string bonusProductYn = "bonusProductYn";
		public const string bonusProductTitle = "bonusProductTitle";
		public const string bonusProductPageCnt = "bonusProductPageCnt";
		public const string bonusProductFileSize = "bonusProductFileSize";
		public const string style = "style";
		public const string totalPageNum = "totalPageNum";
		public const string preProductId = "preProductId";
		public const string postProductId = "postProductId";
		public const string screenShotImgUrl = "screenShotImgUrl";
		/// <summary>
		/// Some count keys end in Cnt rather than Count, as screenShotImgCnt, packageCnt and
		/// recommendCnt do; the suffix must match exactly.
		/// </summary>
		public const string screenShotImgCnt = "screenShotImgCnt";
		public const string packageYn = "packageYn";
		public const string packageCnt = "packageCnt";
		public const string productTypeEx = "productTypeEx";
		/// <summary>
		/// The six srs keys share one lowercase prefix and differ only after it.
		/// </summary>
		public const string srsYn = "srsYn";
		public const string srsId = "srsId";
		public const string srsTitle = "srsTitle";
		public const string srsImagePath = "srsImagePath";
		public const string srsTotal = "srsTotal";
		public const string srsCurrent = "srsCurrent";
		public const string direction = "direction";
		public const string packageName = "packageName";
		public const string formatCode = "formatCode";
		public const string formatName = "formatName";
		public const string fileSize = "fileSize";
		public const string promotionType = "promotionType";
		public const string promotionTitle = "promotionTitle";
		public const string bannerImgUrl = "bannerImgUrl";
		public const string pricingTypeCode = "pricingTypeCode";
		public const string type = "type";
		public const string typeName = "typeName";
		public const string orderType = "orderType";
		public const string mileageRate = "mileageRate";
		/// <summary>
		/// The same text appears as SortingTypeCodes.FAQ.mileage; the two constants are
		/// independent.
		/// </summary>
		public const string mileage = "mileage";
		/// <summary>
		/// desc and description are two distinct keys.
		/// </summary>
		public const string desc = "desc";
		public const string dueDate = "dueDate";
		public const string periodType = "periodType";
		public const string periodValue = "periodValue";
		public const string orderId = "orderId";
		public const string bestCommentCount = "bestCommentCount";
		public const string bestCommentList = "bestCommentList";
		public const string commentId = "commentId";
		public const string recommendCnt = "recommendCnt";
		public const string commentDate = "commentDate";
		public const string comment = "comment";
		public const string userRating = "userRating";
		/// <summary>
		/// userId echoes UserLoginModel.UserId, which MemberContext leaves empty for its guest
		/// user.
		/// </summary>
		public const string userId = "userId";
		public const string loginId = "loginId";
		public const string purchaseYn = "purchaseYn";
		public const string myCommentYn = "myCommentYn";
		public const string authorityRating = "authorityRating";
		public const string contentTypeList = "contentTypeList";
		public const string contentTypeListYn = "contentTypeListYn";
		public const string contentTypeListCount = "contentTypeListCount";
		public const string contentTypeName = "contentTypeName";
		public const string searchCount = "searchCount";
		public const string writer = "writer";
		public const string usableMileageYn = "usableMileageYn";
		public const string minimumUsableMileage = "minimumUsableMileage";
		/// <summary>
		/// These two spell the prefix differently, usable and useable; each value matches its own
		/// identifier letter for letter.
		/// </summary>
		public const string usableCreditCardYn = "usableCreditCardYn";
		public const string useablePhoneBillYn = "useablePhoneBillYn";
		public const string cardRegistYn = "cardRegistYn";
		public const string cardNickname = "cardNickname";
		public const string couponId = "couponId";
		public const string couponCode = "couponCode";
		public const string couponName = "couponName";
		public const string registDate = "registDate";
		public const string couponList = "couponList";
		public const string couponDiscountPrice = "couponDiscountPrice";
		public const string multiorderInfo = "multiorderInfo";
		/// <summary>
		/// downloadURL ends in capitals, unlike linkUrl or imgUrl, so a case-sensitive match needs
		/// URL as written.
		/// </summary>
		public const string downloadURL = "downloadURL";
		/// <summary>
		/// The five folio keys all start with a lowercase folio and differ only after it.
		/// </summary>
		public const string folioViewerProdId = "folioViewerProdId";
		public const string folioAdobeId = "folioAdobeId";
		public const string folioViewerPackageName = "folioViewerPackageName";
		public const string folioViewerVersionCode = "folioViewerVersionCode";
		public const string folioViewerVersionName = "folioViewerVersionName";
		public const string orderDate = "orderDate";
		public const string paymentMethod = "paymentMethod";
		public const string totalPrice = "totalPrice";
		public const string receiptSeq = "receiptSeq";
		public const string unitCost = "unitCost";
		public const string sellingPrice = "sellingPrice";
		public const string productName = "productName";
		public const string orderCheckCode = "orderCheckCode";
		public const string totalSellingPrice = "totalSellingPrice";
		public const string orderableListCount = "orderableListCount";
		/// <summary>
		/// orderfail keeps a lowercase f in both orderfailListCount and orderfailList; copy it as
		/// written.
		/// </summary>
		public const string orderfailListCount = "orderfailListCount";
		public const string packageCheckListCount = "packageCheckListCount";
		public const string orderableList = "orderableList";
		public const string orderfailList = "orderfailList";
		public const string packageCheckList = "packageCheckList";
		public const string paymentId = "paymentId";
		public const string returnParam1 = "returnParam1";
		/// <summary>
		/// returnParam1 and returnParma2 are spelled differently beyond their digit; use each
		/// exactly as written, since the value is the identifier.
		/// </summary>
		public const string returnParma2 = "returnParma2";
		public const string retryCount = "retryCount";
		public const string paymentType = "paymentType";
		public const string blackListCheck = "blackListCheck";
		public const string adultAuthYn = "adultAuthYn";
		public const string realAge = "realAge";
		public const string deviceRegistResult = "deviceRegistResult";
		//user
		public const string emailId = "emailId";
		public const string password = "password";
		public const string firstname = "firstname";
		public const string lastname = "lastname";
		public const string nickname = "nickname";
		public const string phonenumber = "phonenumber";
		public const string genderCode = "genderCode";
		public const string pricingTypeDescription = "pricingTypeDescription";
		public const string rentStartDate = "rentStartDate";
		public const string rentEndDate = "rentEndDate";
		public const string purchaseDate = "purchaseDate";
		public const string normalPrice = "normalPrice";
		public const string purchasePrice = "purchasePrice";
		public const string deviceSupportYn = "deviceSupportYn";
		public const string purchaseList = "purchaseList";
		public const string deviceSeq = "deviceSeq";
		public const string expireDate = "expireDate";
		public const string totalMileage = "totalMileage";
		public const string removeSoonMileage = "removeSoonMileage";
		public const string mileageId = "mileageId";
		public const string mileageType = "mileageType";
		public const string mileageDesc = "mileageDesc";
		public const string startDate = "startDate";
		public const string endDate = "endDate";
		public const string changeAmount = "changeAmount";
		public const string remainAmount = "remainAmount";
		public const string question = "question";
		public const string qnaId = "qnaId";
		public const string qnaType = "qnaType";
		public const string qnaTitle = "qnaTitle";
		public const string answerCheckYn = "answerCheckYn";
		public const string qnaContent = "qnaContent";
		public const string answerText = "answerText";
		public const string faqList = "faqList";
		public const string faqSubList = "faqSubList";
		public const string faqCategoryName = "faqCategoryName";
		public const string faqQuestionCount = "faqQuestionCount";
		public const string faqNum = "faqNum";
		public const string faqTitle = "faqTitle";
		public const string faqAnswer = "faqAnswer";
		public const string announceNum = "announceNum";
		public const string announceTitle = "announceTitle";
		public const string wishListId = "wishListId";
		public const string regDate = "regDate";
		public const string myDeviceYn = "myDeviceYn";
		public const string productVersion = "productVersion";
		public const string updateYn = "updateYn";
		public const string subCount = "subCount";
		public const string newspaperCode = "newspaperCode";
		public const string paperViewYn = "paperViewYn";
		public const string paperViewPdf = "paperViewPdf";
		public const string paperViewJpg = "paperViewJpg";
		/// <summary>
		/// iReaderViewYn starts with a lowercase i followed by a capital R.
		/// </summary>
		public const string iReaderViewYn = "iReaderViewYn";
		public const string breakingNewsUrl = "breakingNewsUrl";
		public const string internetNewsUrl = "internetNewsUrl";
		public const string lastUpdateDate = "lastUpdateDate";
		public const string newProductId = "newProductId";
		public const string articleSnackingId = "articleSnackingId";
		public const string articleTitle = "articleTitle";
		public const string articleImage = "articleImage";
		public const string fileType = "fileType";
		public const string fileDownUrl = "fileDownUrl";
		public const string sort = "sort";
		public const string wishItemIdList = "wishItemIdList";
		public const string productIdList = "productIdList";
		public const string productIdCount = "productIdCount";
		/// <summary>
		/// These two differ only by the underscore and letter case, so a case-sensitive lookup for
		/// one never finds the other.
		/// </summary>
		public const string accessToken = "accessToken";
		public const string access_token = "access_token";
	}
}
