/*
 * One mileage record: IDs, a numeric type, a description, registration, start and end dates, and
 * the changed and remaining amounts. Dates and amounts both arrive as strings, so any arithmetic
 * needs parsing first.
 */
using System.Runtime.Serialization;
using Pado.Locale;
using Pado.Framework.Model;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public class MileageModel : ModelBase
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        [DataMember(Name="mileageId")]
        public int MileageId
        { get; set; }

        /// <summary>
        /// Plain int rather than an enum, so no named values limit it.
        /// </summary>
        [DataMember(Name="mileageType")]
        public int MileageType
        { get; set; }

        [DataMember(Name="mileageDesc")]
        public string MileageDesc
        { get; set; }

        [DataMember(Name="registDate")]
        public string RegistDate
        { get; set; }

        [DataMember(Name = "startDate")]
        public string StartDate
        { get; set; }

        [DataMember(Name="endDate")]
        public string EndDate
        { get; set; }

        /// <summary>
        /// A string, not a number; nothing here formats or parses it.
        /// </summary>
        [DataMember(Name = "changeAmount")]
        public string ChangeAmount
        { get; set; }

        [DataMember(Name="remainAmount")]
        public string RemainAmount
        { get; set; }

        #endregion
    }
}
