using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 패키지 하위 상품정보 모델 클래스
    /// </summary>
    [DataContract]
    public abstract class PackageProductInfoBase : ProductInfoBase
    {
        /// <summary>
        /// 패키지 여부 (Y/N)
        /// </summary>
        [DataMember(Name = "packageYn")]
        public string PackageYn
        {
            // "Y" or "N" as text; no bool form is derived here.
            get;
            set;
        }
    }
}
