/*
 * Contract for store-wide settings. SetStoreDomain takes domain data and SetStoreData takes a
 * country and store data. The properties expose the status, three domain strings, a culture and a
 * PadoVersion for the EULA, and StoreStatusChanged notifies status listeners.
 */
using System;
using System.Globalization;
using Pado.Framework.Common;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;

namespace Evvinor.Plugin.ReadersHub.Model.Context
{
    public interface IStoreContext
    {
        event EventHandler<StoreStatusEventArgs> StoreStatusChanged;

        StoreStatus CurrentStoreStatus { get; }
        string CurrentHubStoreDomain { get; }
        string CurrentStoreDomain { get; }
        string CurrentStoreSecureDomain { get; }
        CultureInfo CurrentCultureInfo { get; }
        PadoVersion CurrentEulaVersion { get; }

        void SetStoreDomain(StoreDomainModel storeDomain);
        void SetStoreData(CountryModel country, StoreDataModel storeData);
    }
}
