using System.Collections.Generic;
using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 호환 단말 기기 그룹에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class DeviceGroupModel : DeviceGroupBaseModel
    {
        /// <summary>
        /// 단말기 기기 목록 건수
        /// </summary>
        [DataMember(Name = "deviceListCount")]
        public int DeviceListCount
        {
            // Sent by the server, so it may not match the number of items in DeviceList.
            get;
            set;
        }

        /// <summary>
        /// 단말 기기 목록
        /// </summary>
        [DataMember(Name = "deviceList")]
        public List<DeviceModel> DeviceList
        {
            get;
            set;
        }
    }
}
