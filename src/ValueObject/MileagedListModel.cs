using System.Runtime.Serialization;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 마일리지 내역 목록에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class MileagedListModel : ListModel<MileageModel>
    {
        /// <summary>
        /// 보유 마일리지
        /// </summary>
        [DataMember(Name = "totalMileage")]
        public string TotalMileage
        {
            // Kept as text as it arrives, so it is not usable in arithmetic without parsing.
            get;
            set;
        }

        /// <summary>
        /// 소멸 예정 마일을
        /// </summary>
        [DataMember(Name = "removeSoonMileage")]
        public string RemoveSoonMileage
        {
            get;
            set;
        }
    }
}
