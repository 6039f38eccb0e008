using System.Runtime.Serialization;
using Pado.Framework.Model;


namespace Evvinor.Plugin.ReadersHub.Model.ValueObject
{
    /// <summary>
    /// 카테고리에 대한 모델 클래스다.
    /// </summary>
    [DataContract]
    public class CategoryBaseModel : ModelBase
    {
        /// <summary>
        /// 카테고리 코드
        /// </summary>
        [DataMember(Name = "categoryId")]
        public string CategoryId
        {
            get;
            set;
        }

        /// <summary>
        /// 카테고리 명
        /// </summary>
        [DataMember(Name = "categoryName")]
        public string CategoryName
        {
            get;
            set;
        }

        /// <summary>
        /// 메인 카테고리 코드
        /// </summary>
        public string MainCategoryId
        {
            // Not a data member; only CategoryModel fills this in for its sub-categories.
            get;
            set;
        }
    }
}
