/*
 * Top level of the FAQ tree: a category name and a count, plus a list of FaqSubCategoryModel, each
 * of which holds FaqModel entries.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    [DataContract]
    public sealed class FaqCategoryModel : ModelBase
    {
        #region 생성자
        #endregion

        #region 프로퍼티

        [DataMember(Name="faqCategoryName")]
        public string FaqCategoryName
        { get; set; }

        /// <summary>
        /// Read from the service separately from FaqList; nothing here keeps it equal to the list's
        /// length.
        /// </summary>
        [DataMember(Name="listCount")]
        public int ListCount
        { get; set; }

        [DataMember(Name="faqList")]
        public List<FaqSubCategoryModel> FaqList
        { get; set; }

        #endregion
    }
}
