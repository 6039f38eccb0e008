using System.Linq;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.Util;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    public class CategoryContextTests
    {
        [Fact]
        public void SetCategory_SplitsTheListAndDropsSubcategoriesThatRepeatTheirParent()
        {
            var context = new CategoryContext();

            context.SetCategory(PadoSerializer.Deserialize<ListModel<CategoryModel>>(
                "{\"list\":[{\"categoryId\":\"00\",\"subCategoryList\":[]}," +
                "{\"categoryId\":\"01\",\"subCategoryList\":[{\"categoryId\":\"0101\"}]}," +
                "{\"categoryId\":\"02\",\"subCategoryList\":[{\"categoryId\":\"02\"},{\"categoryId\":\"02\"},{\"categoryId\":\"0201\"}]}]}",
                SerializerTypes.Json));

            Assert.Equal(new[] { "01", "02" }, context.StoreCategoryList.Select(category => category.CategoryId));
            Assert.Equal("00", context.CategoryTypeofAll.CategoryId);
            Assert.Equal("01", context.CategoryTypeofDefault.CategoryId);
            var subCategory = Assert.Single(context.StoreCategoryList[1].SubCategoryList);
            Assert.Equal("02", subCategory.MainCategoryId);
            Assert.Same(context.StoreCategoryList[1], context.GetMainCategory(subCategory));
        }
    }
}
