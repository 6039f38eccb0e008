using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 스토어 도메인 주소에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class StoreDomainModel : ResultModel
    {
        /// <summary>
        /// 스토어 도메인 주소
        /// </summary>
        [DataMember(Name = "storeUrl")]
        public string StoreUrl
        {
            // The server time is kept as text and is not parsed.
            get;
            set;
        }

        /// <summary>
        /// 서버 시간
        /// </summary>
        [DataMember(Name = "curTime")]
        public string CurTime
        {
            get;
            set;
        }
    }
}
