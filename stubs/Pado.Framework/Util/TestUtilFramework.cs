// Stand-in for the host framework that the plug-in runs in.
using System.Globalization;

namespace Pado.Framework.Util
{
    /// <summary>
    /// Formats numbers for display with the current culture, which the caller sets from the
    /// store's currency settings.
    /// </summary>
    public static class TestUtilFramework
    {
        public static string GetPrice(double price)
        {
            return price.ToString("N", CultureInfo.CurrentCulture);
        }

        public static string GetSimbolPrice(double price)
        {
            return price.ToString("C", CultureInfo.CurrentCulture);
        }

        public static string GetRate(double rate)
        {
            return rate.ToString("P", CultureInfo.CurrentCulture);
        }

        public static string GetPages(int pages)
        {
            return pages.ToString("N0", CultureInfo.CurrentCulture);
        }
    }
}
