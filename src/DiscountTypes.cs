/// <summary>
/// 할인타입 정의값
/// </summary>
/// 
namespace Evvinor.Plugin.ReadersHub.Model
{
    public enum DiscountTypes
    {
        /// <summary>
        /// The Korean notes appear swapped against the names. Go by the numbers 1 and 2.
        /// </summary>
        FixedRate = 1,// 정액 % 할인
        FlatRate = 2,// 정률 원 할인
    }
}
