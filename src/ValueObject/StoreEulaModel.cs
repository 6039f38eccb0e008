using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 스토어 이용약관에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class StoreEulaModel : VersionModelBase
    {
        /// <summary>
        /// 약관 내용
        /// </summary>
        [DataMember(Name = "value")]
        public string Value
        {
            get;
            set;
        }
    }
}
