/*
 * CouponModel extended with an expiry date string read from expireDate, and a LocalExpireDate that
 * deserialization leaves null.
 */
using System.Runtime.Serialization;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class MyCouponModel : CouponModel
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        [DataMember(Name="expireDate")]
        public string ExpireDate
        { get; set; }
        public string LocalExpireDate
        { get; set; }
        #endregion
    }
}
