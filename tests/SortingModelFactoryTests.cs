/*
 * Checks SortingModelFactory.GetSortingTypes. The search results page gets four sort choices with
 * fixed keys in a fixed order, each with a label. A page type that the factory has no case for
 * makes it throw NotSupportedException.
 */
using System;
using System.Linq;
using Evvinor.Plugin.ReadersHub.Model.Util;
using Xunit;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    public class SortingModelFactoryTests
    {
        [Fact]
        public void GetSortingTypes_GivesThePageChoicesInOrder_AndThrowsForAPageWithoutCase()
        {
            var sortTypes = SortingModelFactory.GetSortingTypes(SortingPageTypes.SearchResultList);

            Assert.Equal(new[] { "accuracy", "date", "popular", "rating" }, sortTypes.Select(sortType => sortType.Key));
            Assert.Equal("판매순", sortTypes[2].Label);
            Assert.Throws<NotSupportedException>(() => SortingModelFactory.GetSortingTypes((SortingPageTypes)999));
        }
    }
}
