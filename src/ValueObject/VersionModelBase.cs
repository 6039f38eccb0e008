using System.Runtime.Serialization;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 버전 정보에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public abstract class VersionModelBase : ResultModel
    {
        /// <summary>
        /// 버전
        /// </summary>
        [DataMember(Name = "version")]
        public string Version
        {
            get;
            set;
        }
    }
}
