/// <summary>
/// 결제 수단 종류
/// </summary>
namespace Evvinor.Plugin.ReadersHub.Model
{
    /// <summary>
    /// Credit card 1 and phone bill 2 match the "1" and "2" strings checked in ReceiptListModel.
    /// </summary>
    public enum PurchaseMethodTypes
    {
        /// <summary>
        /// 신용카드
        /// </summary>
        CreditCard = 1,
        
        /// <summary>
        /// 폰빌
        /// </summary>
        PhoneBill = 2,

        /// <summary>
        /// 마일리지
        /// </summary>
        Mileage = 3,
    }
}
