/*
 * Sorts a category list into an all-category, a default category and the store categories, then
 * removes subcategories that repeat their parent's id. Id "00" becomes CategoryTypeofAll and stays
 * out of StoreCategoryList, while "01" becomes CategoryTypeofDefault and is also kept in it. If
 * either id appears twice, the later one wins, and if it is absent the property stays null.
 * SetCategory must run before GetMainCategory, whose list is null until then and which returns
 * null when no id matches.
 */
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using System.Collections.Generic;

namespace Evvinor.Plugin.ReadersHub.Model.Context
{
	public sealed class CategoryContext : ICategoryContext
	{
		public CategoryModel CategoryTypeofAll
		{
			get;
			private set;
		}

		public CategoryModel CategoryTypeofDefault
		{
			get;
			private set;
		}

		public List<CategoryModel> StoreCategoryList
		{
			get;
			private set;
		}

		public IEnumerable<CategoryModel> AllCategoryList
		{
			get;
			private set;
		}

		public void SetCategory(ListModel<CategoryModel> originalCategoies)
		{
			// AllCategoryList keeps the full input, "00" included, and shares its category
			// objects, so the pruning below shows there too.
			this.AllCategoryList = originalCategoies.List;
			this.StoreCategoryList = new List<CategoryModel>();
			foreach (CategoryModel category in originalCategoies.List)
			{
				if (category.CategoryId == "00")
				{
					this.CategoryTypeofAll = category;
				}
				else
				{
					if (category.CategoryId == "01")
					{
						this.CategoryTypeofDefault = category;
					}
					this.StoreCategoryList.Add(category);
				}
			}
			for (int i = 0; i < this.StoreCategoryList.Count; i++)
			{
				CategoryModel categoryModel = this.StoreCategoryList[i];
				for (int j = 0; j < categoryModel.SubCategoryList.Count; j++)
				{
					// Drops a subcategory that repeats its parent's own id. After a removal, the
					// next item moves into slot j, so j steps back to check it.
					if (categoryModel.SubCategoryList[j].CategoryId == categoryModel.CategoryId)
					{
						categoryModel.SubCategoryList.RemoveAt(j);
						j--;
					}
				}
			}
		}

		public CategoryModel GetMainCategory(CategoryBaseModel subCategory)
		{
			return this.StoreCategoryList.Find((CategoryModel mainCategory) => mainCategory.CategoryId == subCategory.MainCategoryId);
		}
	}
}
