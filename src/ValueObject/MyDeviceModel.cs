using System.Runtime.Serialization;



namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 호환 단말 기기에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class MyDeviceModel : DeviceModel
    {
        /// <summary>
        /// 단말 기기 순번
        /// </summary>
        [DataMember(Name = "deviceSeq")]
        public string DeviceSeq
        {
            // Kept as text as sent, not parsed.
            get;
            set;
        }

        /// <summary>
        /// 단말 기기 등록일
        /// </summary>
        [DataMember(Name = "registDate")]
        public string RegistDate
        {
            get;
            set;
        }

        /// <summary>
        /// 나의 단말 기기 여부
        /// </summary>
        [DataMember(Name = "myDeviceYn")]
        public string MyDeviceYn
        {
            // "Y" or "N" as text; no bool form is derived here.
            get;
            set;
        }
    }
}
