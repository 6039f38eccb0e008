/*
 * Contract for product lookups: featured lists, category listings, details, sub products, smart
 * choice picks, pricing types and product info, each reporting through an IModel callback and
 * returning an int.
 */
using System;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface IProductRepository
    {
        /// <summary>
        /// Takes a FeaturedTypes value (featured, bestsellers or newreleases) instead of
        /// RequestArgs.
        /// </summary>
        int GetMainFeaturedProducts(FeaturedTypes type, Action<IModel> modelCallback);
        int GetCategoryProducts(string categoryId, RequestArgs args, Action<IModel> modelCallback);
        int GetProductDetail(string productId, Action<IModel> modelCallback);
        /// <summary>
        /// Overload keyed by an upper level product ID plus a date string instead of a product ID.
        /// </summary>
        int GetProductDetail(string upLevelProductId, string date, Action<IModel> modelCallback);
        int GetSubProducts(string productId, RequestArgs args, Action<IModel> modelCallback);
        int GetSmartChoiceProducts(string productId, RequestArgs args, Action<IModel> modelCallback);
        int GetPricingTypes(string productId, Action<IModel> modelCallback);
        int GetProductInfo(RequestArgs args, Action<IModel> modelCallback);
    }
}
