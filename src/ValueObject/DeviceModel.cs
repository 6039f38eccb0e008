using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 단말 기기에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public class DeviceModel : ModelBase
    {
        /// <summary>
        /// WearableJson Signed 상관 Validation 체크를 하기 위한 DeviceGroupId 재 정의
        /// </summary>
        public int DeviceGroupID
        {
            // Not serialized; it is set in code and is separate from DeviceGroupModel's value.
            get;
            set;
        }
        /// <summary>
        /// 단말 기기 ID
        /// </summary>
        [DataMember(Name = "deviceId")]
        public string DeviceId
        {
            get;
            set;
        }

        /// <summary>
        /// 단말 기기명
        /// </summary>
        [DataMember(Name = "deviceName")]
        public string DeviceName
        {
            get;
            set;
        }

        /// <summary>
        /// 단말 기기 이미지 경로
        /// </summary>
        [DataMember(Name = "deviceImageUrl")]
        public string DeviceImageUrl
        {
            get;
            set;
        }
    }
}
