/*
 * Contract for main promotions, brand banners and promotions by numeric ID; each reports through
 * an IModel callback and returns an int.
 */
using System;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface IPromotionRepository
    {
        int GetMainPromotions(Action<IModel> modelCallback);
        int GetMainBrandBanners(Action<IModel> modelCallback);
        int GetBrandBanners(RequestArgs args, Action<IModel> modelCallback);
        int GetPromotions(int promotionId, Action<IModel> modelCallback);
    }
}
