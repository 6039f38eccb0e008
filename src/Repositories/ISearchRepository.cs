/*
 * Contract for search results and autocomplete; both take RequestArgs and an IModel callback,
 * returning an int.
 */
using System;
using Pado.Framework.Model;

namespace Evvinor.Plugin.ReadersHub.Model.Repositories
{
    public interface ISearchRepository
    {
        int GetSearchResultProducts(RequestArgs args, Action<IModel> modelCallback);
        int GetAutoCompletes(RequestArgs args, Action<IModel> modelCallback);
    }
}
