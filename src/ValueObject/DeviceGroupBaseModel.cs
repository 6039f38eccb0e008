using System.Runtime.Serialization;
using Pado.Framework.Model;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 호환 단말 기기에 대한 기본 모델 클래스다.
    /// </summary>
    [DataContract]
    public class DeviceGroupBaseModel : ModelBase
    {
        /// <summary>
        /// 단말 기기 그룹 ID
        /// 서버에서 관련도 없이 값을 더 많이 보내주므로 Ordinal 넘버로 사용 X
        /// </summary>
        [DataMember(Name = "deviceGroupId")]
        public int DeviceGroupId
        {
            // Per the existing note, values are not consecutive, so this ID should not be used as
            // an index or position.
            get;
            set;
        }
    }
}
