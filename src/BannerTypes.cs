/// <summary>
/// 메인 배너 타입에 따른 정의
/// </summary>
/// 
namespace Evvinor.Plugin.ReadersHub.Model
{
    public enum BannerTypes
    {
        /// <summary>
        /// The order sets the implicit values 0 to 4.
        /// </summary>
        Image,// 이미지 배너
        ProductDetail,// 상품상세 바로가기 배너
        LinkUrl,// External 링크 배너
        Event,// 이벤트 아규먼트를 가진 URL
        Category,// 카테고리 바로가기
    }
}
