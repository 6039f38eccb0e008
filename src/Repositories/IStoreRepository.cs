/*
 * Declares store requests for countries, store selection, EULA, categories, FAQs and notices; each
 * returns an int and delivers its result through the given callback.
 */
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.Model;
using System;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface IStoreRepository
    {
        int GetAvailableCountries(Action<IModel> modelCallback);
        int SetStore(CountryModel country, RequestArgs args, Action<bool> resultCallback);
        int GetEula(RequestArgs args, Action<IModel> modelCallback);
        /// <summary>
        /// Its callback takes an int and raw network result arguments rather than an IModel.
        /// </summary>
        int GetEulaSUA(Action<int, Pado.Framework.CoreService.Network.NetworkResultArgs> callback);
        int GetCategories(Action<IModel> modelCallback);
        int GetFAQs(Action<IModel> modelCallback);
        int GetNotices(RequestArgs args, Action<IModel> modelCallback);
        int GetBrandCategories(RequestArgs args, Action<IModel> modelCallback);

    }
}
