/*
 * Holds a second-level category together with its deserialized third-level children. The public
 * SubCategoryList getter lazily sets each child's MainCategoryId to this category's CategoryId on
 * its first read while the data is non-null. After that, a flag prevents the loop from running
 * again.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Pado.Framework.Model;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 2차 카테고리 모델 클래스다.
    /// </summary>
    [DataContract]
    public sealed class CategoryModel : CategoryBaseModel
    {
        /// <summary>
        /// This flag is set only after a non-null child list has been processed, so a null list is
        /// checked again on every read.
        /// </summary>
        private bool _isInitialized = false;

        /// <summary>
        /// 3차 카테고리 카운트
        /// </summary>
        [DataMember(Name = "subCategoryTotalCnt")]
        public int SubCategoryTotalCnt
        {
            get;
            set;
        }

        /// <summary>
        /// 3차 카테고리
        /// </summary>
        [DataMember(Name = "subCategoryList")]
        private List<CategoryBaseModel> SubCategoryListData
        {
            get;
            set;
        }

        /// <summary>
        /// 3차 카테고리
        /// </summary>
        public List<CategoryBaseModel> SubCategoryList
        {
            get
            {
                // The stamp is taken once. If CategoryId changes after the first read, the
                // children keep the old value.
                if (SubCategoryListData != null && !_isInitialized)
                {
                    foreach (CategoryBaseModel item in SubCategoryListData)
                    {
                        // For example, a parent with CategoryId "A" gives each child
                        // MainCategoryId "A".
                        item.MainCategoryId = this.CategoryId;
                    }

                    _isInitialized = true;
                }

                return SubCategoryListData;
            }
        }
    }
}
