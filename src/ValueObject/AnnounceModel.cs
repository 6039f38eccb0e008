/*
 * Data contract for one announcement: a number, a title, a registration date and a description,
 * each read from the serialized field named in its DataMember.
 */
using System.Runtime.Serialization;
using Pado.Locale;
using Pado.Framework.Model;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class AnnounceModel : ModelBase
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        [DataMember(Name="announceNum")]
        public int AnnounceNum
        { get; set; }

        [DataMember(Name="announceTitle")]
        public string AnnounceTitle
        { get; set; }

        /// <summary>
        /// Kept as a raw string; nothing here parses it into a date.
        /// </summary>
        [DataMember(Name="registDate")]
        public string RegistDate
        { get; set; }

        [DataMember(Name="description")]
        public string Description
        { get; set; }

        #endregion
    }
}
