/*
 * Middle level of the FAQ tree, between FaqCategoryModel and FaqModel: a sub category name, a
 * question count and its FaqModel list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class FaqSubCategoryModel : ModelBase
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        /// <summary>
        /// No DataMember, so it stays null after deserialization until code sets it.
        /// </summary>
        public string FaqMainCategoryName { get; set; }

        [DataMember(Name="faqCategoryName")]
        public string FaqCategoryName
        { get; set; }

        [DataMember(Name="faqQuestionCount")]
        public int FaqQuestionCount
        { get; set; }

        [DataMember(Name="faqSubList")]
        public List<FaqModel> FaqSubList
        { get; set; }
        #endregion
    }
}
