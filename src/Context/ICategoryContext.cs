/*
 * Contract for a category holder. SetCategory takes a ListModel of categories, the properties
 * expose category lists and two single entries, and GetMainCategory takes a sub category and
 * returns a CategoryModel.
 */
using System.Collections.Generic;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;

namespace Evvinor.Plugin.ReadersHub.Model.Context
{
    public interface ICategoryContext
    {
        CategoryModel CategoryTypeofAll { get; }
        CategoryModel CategoryTypeofDefault { get; }
        List<CategoryModel> StoreCategoryList { get; }
        IEnumerable<CategoryModel> AllCategoryList { get; }

        void SetCategory(ListModel<CategoryModel> originalCategoies);
        CategoryModel GetMainCategory(CategoryBaseModel subCategory);
    }
}
