/// <summary>
/// 정렬 기준표 위치 정의
/// </summary>
/// 
namespace Evvinor.Plugin.ReadersHub.Model
{
    /// <summary>
    /// The screens or lists that carry a sort order. The list covers the catalog lists, history,
    /// coupons, Q&amp;A and wishlist.
    /// </summary>
    public enum SortingPageTypes
    {
        /// <summary>
        /// 카테고리 리스트
        /// </summary>
        CategoryList,
        /// <summary>
        /// 신문 카테고리 리스트
        /// </summary>
        NewspaperCategoryList,
        /// <summary>
        /// 검색 결과 리스트
        /// </summary>
        SearchResultList,
        /// <summary>
        /// 코맨트 리스트
        /// </summary>
        CommentList,
        /// <summary>
        /// 구매 이력 리스트
        /// </summary>
        PurchaseHistoryList,
        /// <summary>
        /// 구매 이력 상세 리스트
        /// </summary>
        PurchaseHistoryDetailList,
        /// <summary>
        /// 나의 쿠폰함
        /// </summary>
        MyCouponList,
        /// <summary>
        /// 나의 qna
        /// </summary>
        MyQnaList,
        /// <summary>
        /// 위시리스트
        /// </summary>
        /// 
        WishlistList,
        /// <summary>
        /// 판매자 문의
        /// </summary>
        AskToSellerPopup,
        #region FAQ
        /// <summary>
        /// FAQ
        /// </summary>
        FaqFirstList,
        /// <summary>
        /// FAQ - 서비스 가입 및 이용
        /// </summary>
        FaqServiceList,
        /// <summary>
        /// FAQ - 회원정보 및 마이페이지
        /// </summary>
        FaqMembershipList,
        /// <summary>
        /// FAQ - 구매 및 결제
        /// </summary>
        FaqPurchaseList,
        /// <summary>
        /// FAQ - 쿠폰
        /// </summary>
        FaqCouponList,
        /// <summary>
        /// FAQ - 콘텐츠
        /// </summary>
        FaqProductList,
        /// <summary>
        /// FAQ - 기기 Error
        /// </summary>
        FaqDeviceList,
        /// <summary>
        /// FAQ - 이벤트
        /// </summary>
        FaqEventList,
        /// <summary>
        /// FAQ - 기타
        /// </summary>
        FaqEctList,
        #endregion
    }
}
