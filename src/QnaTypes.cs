/// <summary>
/// qna 타입 
/// </summary>
/// 
namespace Evvinor.Plugin.ReadersHub.Model
{
    /// <summary>
    /// Values start at 1, and QnaModel.QnaTypeName maps each one to a label.
    /// </summary>
    public enum QnaTypes
    {
        /// <summary>
        /// 제품문의
        /// </summary>
        AskProduct = 1,
        /// <summary>
        /// 콘텐츠 이용관련 문의
        /// </summary>
        AskUsage = 2,
        /// <summary>
        /// 다운로드 방법 문의
        /// </summary>
        Download = 3,
        /// <summary>
        /// 설치 오류
        /// </summary>
        InstallError = 4,
        /// <summary>
        /// 개선 요청
        /// </summary>
        Improvement = 5,
        /// <summary>
        /// 글자 깨짐 또는 호환성 오류
        /// </summary>
        LetterError = 6,
        /// <summary>
        /// 기타
        /// </summary>
        Etc = 7,
    }
}
