// Stand-in for the host framework that the plug-in runs in: its Korean string resources, one for
// each id that the plug-in uses.
namespace Pado.Locale
{
    public static class Res
    {
        public const string RH_0141 = "제품문의";
        public const string RH_0216 = "신용카드";
        public const string RH_0217 = "휴대폰 결제";
        public const string RH_0218 = "마일리지";
        public const string RH_0304 = "구매";
        public const string RH_0305 = "대여";
        public const string RH_0306 = "소장";
        public const string RH_0335 = "구매권(1회)";
        public const string RH_0336 = "구매권(시리즈 권수 1회 , 구매시 다운)";
        public const string RH_0337 = "대여권";
        public const string RH_0338 = "소장권";
        public const string RH_0348 = "남성";
        public const string RH_0349 = "여성";
        public const string RH_0377 = "콘텐츠 이용관련 문의";
        public const string RH_0378 = "다운로드 방법 문의";
        public const string RH_0379 = "설치 오류";
        public const string RH_0380 = "개선 요청";
        public const string RH_0381 = "글자 깨짐 또는 호환성 오류";
        public const string RH_0382 = "기타";
        public const string RH_0412 = "판매순";
        public const string RH_0413 = "최신순";
        public const string RH_0414 = "제목순";
        public const string RH_0415 = "평점순";
        public const string RH_0416 = "발행일순";
        public const string RH_0417 = "추천순";
        public const string RH_0418 = "등록일순";
        public const string RH_0419 = "만료일순";
        public const string RH_0420 = "답변순";
        public const string RH_0421 = "구매일순";
        public const string RH_0422 = "정확도순";
        public const string RH_0423 = "전체";
        public const string RH_0424 = "서비스 이용";
        public const string RH_0425 = "회원";
        public const string RH_0426 = "구매 및 취소";
        public const string RH_0427 = "쿠폰 및 마일리지";
        public const string RH_0428 = "콘텐츠";
        public const string RH_0429 = "기기";
        public const string RH_0430 = "이벤트 및 브랜드";
        public const string RH_0431 = "기타";
        public const string RH_0432 = "서비스 소개";
        public const string RH_0433 = "모바일 스토어 이용";
        public const string RH_0434 = "PC 매니저 이용";
        public const string RH_0435 = "내 서재 이용";
        public const string RH_0436 = "뷰어 이용";
        public const string RH_0437 = "셀러 오피스 이용";
        public const string RH_0438 = "가입 및 로그인";
        public const string RH_0439 = "회원 탈퇴";
        public const string RH_0440 = "회원 정보";
        public const string RH_0441 = "구매";
        public const string RH_0442 = "환불";
        public const string RH_0443 = "쿠폰";
        public const string RH_0444 = "마일리지";
        public const string RH_0445 = "검색";
        public const string RH_0446 = "다운로드";
        public const string RH_0447 = "프리미엄";
        public const string RH_0448 = "정기 구독";
        public const string RH_0449 = "대여";
        public const string RH_0450 = "기기 인증";
        public const string RH_0451 = "기기 관리";
        public const string RH_0452 = "브랜드";
        public const string RH_0453 = "이벤트";
        public const string RH_0468 = "개월";
        public const string RH_0469 = "년";
        public const string RH_0470 = "연장 소장권";
        public const string RH_0471 = "시간";
        public const string RH_0472 = "일";
    }
}
