using System.Runtime.Serialization;
using Pado.Framework.Model;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 국가 코드에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class CountryModel : ModelBase
    {
        /// <summary>
        /// 국가 코드
        /// </summary>
        [DataMember(Name = "countryCode")]
        public string CountryCode
        {
            get;
            set;
        }

        /// <summary>
        /// MCC 국가 코드
        /// </summary>
        [DataMember(Name = "mccCode")]
        public int MccCode
        {
            // Held as an int, so a leading zero in a code would not be kept.
            get;
            set;
        }

        /// <summary>
        /// 국가명
        /// </summary>
        [DataMember(Name = "countryName")]
        public string CountryName
        {
            get;
            set;
        }
    }
}
