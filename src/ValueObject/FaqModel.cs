/*
 * One FAQ entry, with number, title and answer read from the service. The two category name
 * properties are not DataMembers, so deserialization leaves them null.
 */
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class FaqModel : ModelBase
    {
        #region 생성자
        #endregion

        #region 프로퍼티
        /// <summary>
        /// Set outside deserialization; null until code assigns it.
        /// </summary>
        public string FaqMainCategoryName { get; set; }

        public string FaqSubCategoryName { get; set; }

        [DataMember(Name="faqNum")]
        public int faqNum
        { get; set; }

        [DataMember(Name="faqTitle")]
        public string faqTitle
        { get; set; }

        [DataMember(Name="faqAnswer")]
        public string faqAnswer
        { get; set; }
        #endregion
    }
}
