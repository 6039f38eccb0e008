using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 버전 정볼르 포함한 목록 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class VersionedListModel<TModel> : ListModel<TModel>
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
