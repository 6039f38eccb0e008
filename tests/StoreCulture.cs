using System.Globalization;
using Evvinor.Plugin.ReadersHub.Model.Context;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using Pado.Framework.CoreService;
using Pado.Framework.IoC;
using Pado.Framework.Util;

namespace Evvinor.Plugin.ReadersHub.Model.Tests
{
    /// <summary>
    /// Sets the current culture as the host does once the store is set: from StoreContext, for a
    /// store that shows whole amounts with "원" after them.
    /// </summary>
    internal static class StoreCulture
    {
        public static void Use()
        {
            ServiceLocator locator = new ServiceLocator();
            locator.Register<IConfigService>(new ConfigService(ServerTypes.Production));
            StoreContext store = new StoreContext(locator);
            store.SetStoreData(new CountryModel(), PadoSerializer.Deserialize<StoreDataModel>(
                "{\"eulaVer\":\"1.0\",\"currencySign\":\"원\",\"currencyUnitPrecedes\":1,\"currencyUnitHasPenny\":0,\"currencyUnitDivision\":1}",
                SerializerTypes.Json));
            CultureInfo.CurrentCulture = store.CurrentCultureInfo;
        }
    }
}
