/// <summary>
/// 디바이스 알림 종류
/// </summary>
namespace Evvinor.Plugin.ReadersHub.Model
{
    /// <summary>
    /// Values start at 1, so 0 is not a defined notice.
    /// </summary>
    public enum DeviceNoticeTypes
    {
        /// <summary>
        /// 계정의 등록된 디바이스가 없음(User has no registerd device)
        /// </summary>
        NoRegisteredDevice = 1,
        /// <summary>
        /// 지원하지 않는 디바이스(User is trying to purchase content(s) not available for the selected device)
        /// </summary>
        NotSupportedDevice = 2,
        /// <summary>
        /// 선택한 디바이스가 콘텐츠를 지원하지 않음(Device does not support prduct)
        /// </summary>
        NotSupportedContent = 3,
    }
}
