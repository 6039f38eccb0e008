// Stand-in for the host framework that the plug-in runs in.
using System;
using System.Diagnostics;

namespace Pado.Framework.Util
{
    public enum LogLevel
    {
        Info,
        Exception,
    }

    /// <summary>
    /// Writes to the trace listeners.
    /// </summary>
    public static class PadoLogger
    {
        public static void Log(string message, LogLevel level = LogLevel.Info)
        {
            Trace.WriteLine(message, level.ToString());
        }

        public static void Log(Exception exception, LogLevel level)
        {
            Log(exception.ToString(), level);
        }
    }
}
