namespace Evvinor.Plugin.ReadersHub.Model
{
    /// <summary>
    /// 에러코드표
    /// </summary>
    public enum ErrorCodes
    {
        ///<summary>알 수 없는 ERROR CODE</summary>
        UnKnown = -1,
        ///<summary>요청에 대한 성공</summary>
        Success = 0,
        ///<summary>잘못된 API 요청</summary>
        InvalidAPI = 1001,
        ///<summary>잘못된 API 요청시간</summary>
        InvalidAPITime = 1002,
        ///<summary>서비스 불가능 한 단말</summary>
        NotSupportedDevice = 1004,
        ///<summary>필수입력 항목 부족</summary>
        MissingParameter = 1101,
        ///<summary>잘못된 입력 형태</summary>
        InvalidParameter = 1102,
        ///<summary>공통영역 프로세스상 오류</summary>
        ProcessError = 2000,
        ///<summary>해당 국가에서 서비스 불가능</summary>
        NotSupportedCountry = 2001,
        ///<summary>잘못된 TOKEN</summary>
        InvalidToken = 3012,
        ///<summary>잘못된 아이디</summary>
        InvalidUserID = 3013,
        ///<summary>중복된 아이디</summary>
        DuplicatedID = 3014,
        ///<summary>탈퇴한 아이디</summary>
        WithdrawalID = 3015,
        ///<summary>SSO에 이미 해당정보가 등록되어있음</summary>
        DuplicatedIDInSUA = 3016,
        ///<summary>본인인증 된 주민번호로 중복된 아이디 존재(등록된 이메일 주소와 성명을 제공하지 않음)</summary>
        DuplicatedIDInSUAWithoutInfo = 3022,
        ///<summary>이름 체크 에러(마이너 SignUp)</summary>
        NameVerificationError = 3017,
        ///<summary>등록 디바이스 초과(6개)</summary>
        RegisteredDeviceOverflow = 3018,
        ///<summary>사용 디바이스 등록 실패</summary>
        FailedRegisterDevice = 3019,
        ///<summary>중복된 닉네임</summary>
        DuplicatedNickName = 3020,
        ///<summary>이미 등록되어있는 디바이스</summary>
        AlreadyRegisteredDevice = 3021,
        ///<summary>ID당 리뷰등록 10건 초과</summary>
        InvalidComment = 4001,
        ///<summary>리뷰대상 유료 콘텐츠 X</summary>
        InvalidProduct = 4002,
        ///<summary>중복된 리뷰(1ID 1건만, 상품 1개 1회)</summary>
        DuplicatedRating = 4003,
        ///<summary>리뷰는 '추천하지 않음' 불가</summary>
        DuplicatedCommentRecommend = 4004,
        ///<summary>위시리스트 등록시에 기기선택이 되어있지 않을 경우</summary>
        NotRegisteredDevice = 4102,
        ///<summary>이미 등록된 찜리스트</summary>
        AlreadyExistWishList = 4201,
        ///<summary>이미 구매한 상품</summary>
        AlreadyPurchaseWishList = 4202,
        ///<summary>CUG에 등록되어있지 않은 대상(주문,추천)</summary>
        NotExistUserID = 5000,
        ///<summary>유효하지 않은 쿠폰번호</summary>
        WrongCouponNumber = 5100,
        ///<summary>유료 상품(다운로드, ...)구매실패(Only use to red ink)</summary>
        PurchaseError = 5200,
        ///<summary>판매 종료된 컨텐츠</summary>
        TerminatedContent = 5400,
        ///<summary>이미 거래(구매) 이력이 있는 컨텐츠(단건)</summary>
        AlreadyBoughtSinglePurchase = 5401,
        ///<summary>이미 거래(구매) 이력이 있는 컨텐츠(대여)</summary>
        AlreadyBoughtRental = 5402,
        ///<summary>이미 거래(구매) 이력이 있는 컨텐츠(패키지)</summary>
        AlreadyBoughtPackagePurchase = 5403,
        ///<summary>이미 거래(구매) 이력이 있는 컨텐츠(단건, 대여 구독)</summary>
        AlreadyBoughtSubscribe = 5404,
        ///<summary>판매가능하지 않는 판매유형(단건,대여,구독)</summary>
        NotSupportedPurchaseType = 5421,
        ///<summary>단말기의 포맷에는 존재하지만 현재 지원하지 않는 컨텐츠</summary>
        NotSupportedContent = 5431,
        ///<summary>주문실패(Only use to red ink)</summary>
        PurchaseFailed = 6001,
        ///<summary>이미 결제완료된(Complete) 상품</summary>
        AleradyPurchaseProduct = 6003,
        ///<summary>ORDER ID 불일치, MD5 HASH 생성시 ID(ORDER_ID) 불일치</summary>
        IncorrectOrderID = 6004,
        ///<summary>국가코드 불일치 시(PLAN_CODE_CHECK…)</summary>
        InvalidCountryCode = 6005,
        ///<summary>존재하지 않는 쿠폰</summary>
        NotExistCoupon = 7001,
        ///<summary>기간이 만료된 쿠폰</summary>
        ExpiredCoupon = 7002,
        ///<summary>미 사용(SoldOut)중인 쿠폰</summary>
        InvalidCoupon = 7003,
        ///<summary>이미 등록된 쿠폰</summary>
        RegisteredCoupon = 7004,
        ///<summary>쿠폰 발행 제한 수량 초과 시</summary>
        PublishedCouponAmountOverflow = 7005,
        ///<summary>이미 사용한 쿠폰, 쿠폰 중복 등록 시</summary>
        AlreadyUsedCoupon = 7006,
        ///<summary>뱃지 발행시 오류가 발생한 경우</summary>
        BadgePublishedError = 7101,
        ///<summary>대여 가능하지 않는 상품(대여일, 대여기간 체크)</summary>
        NotRentableProduct = 8001,
        ///<summary>대여만료된 상품</summary>
        ExpiredRentTerm = 8002,
        ///<summary>포멧 타입이 유효하지 않을 경우</summary>
        FormatTypeError = 8003,
        ///<summary>다운로드 시 발생한 기타 DRM 라이센스 발급 오류</summary>
        DRMLicenceError = 8004,
        ///<summary>정상적이지 않은 url로 접근했거나 필터링된 문자열을 입력할 경우</summary>
        SearchError = 8100,
        ///<summary>Inicis 결제 단계에서 에러가 발생할 경우</summary>
        InicisPaymentError = 9000,
        ///<summary>Inicis 결제 오류</summary>
        InicisPaymentFailed = 9001,
        ///<summary>누락된 결제 로딩 원인 찾기위해 추가</summary>
        InicisPaymentPending = 9002,
        ///<summary>인터넷 연결상태 불안</summary>
        ExceptionOccured = 100,
        ///<summary>로그인 취소시</summary>
        LoginCanceled = 101,
        ///<summary>no reg device</summary>
        NoRegisteredDevice = 102

    }
}
