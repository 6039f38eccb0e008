using System;
/// <summary>
/// 서비스 Type 판매방법
/// </summary>
/// 
namespace Evvinor.Plugin.ReadersHub.Model
{
    /// <summary>
    /// Unknown is 9999, so it stays clear of the real codes 1 to 4.
    /// </summary>
    public enum OrderTypes
    {
        /// <summary>
        /// 단행본 구매
        /// </summary>
        SinglePurchase = 1,
        /// <summary>
        /// 시리즈 구매
        /// </summary>
        SeriesPurchase = 2,
        /// <summary>
        /// 대여
        /// </summary>
        Rental = 3,
        /// <summary>
        /// 구독
        /// </summary>
        Subscribe = 4,
        /// <summary>
        /// 알 수 없는 값
        /// </summary>
        Unknown = 9999,
    }
}
