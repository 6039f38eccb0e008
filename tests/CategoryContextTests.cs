/*
 * Checks the category context after it is given the category list that
 * StoreRepository.GetCategories fetches through the harness. The checks cover which categories
 * stay at the top level, which ones serve as the all and default entries, and how a subcategory is
 * tied back to its main category.
 */
using System.Linq;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.Repositories;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    public class CategoryContextTests
    {
        [Fact]
        public void GetCategories_IntoSetCategory_SplitsTheListAndDropsSubcategoriesThatRepeatTheirParent()
        {
            using (StoreHarness store = StoreHarness.WithStore())
            {
                ICategoryContext context = store.Host.GetService<ICategoryContext>();

                // store.Call returns the reply already read as a ListModel<CategoryModel>, and
                // SetCategory splits that list into the top-level list and the all and default
                // entries.
                context.SetCategory(store.Call<ListModel<CategoryModel>>(new StoreRepository(store.Host).GetCategories));

                Assert.Equal(new[] { "01", "02" }, context.StoreCategoryList.Select(category => category.CategoryId));
                Assert.Equal("00", context.CategoryTypeofAll.CategoryId);
                Assert.Equal("01", context.CategoryTypeofDefault.CategoryId);
                var subCategory = Assert.Single(context.StoreCategoryList[1].SubCategoryList);
                Assert.Equal("02", subCategory.MainCategoryId);
                // Assert.Same checks that GetMainCategory, following MainCategoryId "02", returns
                // the very object in StoreCategoryList and not an equal copy.
                Assert.Same(context.StoreCategoryList[1], context.GetMainCategory(subCategory));
            }
        }
    }
}
