// Stand-in for the host framework that the plug-in runs in.
using System;
using System.Globalization;

namespace Pado.Framework.CoreService
{
    public interface ITimeService
    {
        string DefaultTimeFormat { get; }
        TimeSpan Offset { get; }
        void InitializeFromStoreServer(string curTime, string format);
    }

    /// <summary>
    /// Keeps the store server's clock as an offset from the local one.
    /// </summary>
    public sealed class TimeService : ITimeService
    {
        public string DefaultTimeFormat
        {
            get { return "yyyyMMddHHmmss"; }
        }

        /// <summary>
        /// Server time less local time.
        /// </summary>
        public TimeSpan Offset { get; private set; }

        public void InitializeFromStoreServer(string curTime, string format)
        {
            DateTime serverTime = DateTime.ParseExact(curTime, format, CultureInfo.InvariantCulture);
            this.Offset = serverTime - DateTime.Now;
        }
    }
}
