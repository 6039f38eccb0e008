// Stand-in for the host framework that the plug-in runs in.
using System;

namespace Pado.Framework.Common
{
    /// <summary>
    /// A dotted version such as "1.2"; text that is not one throws.
    /// </summary>
    public sealed class PadoVersion
    {
        private readonly Version _version;

        public PadoVersion(string version)
        {
            _version = Version.Parse(version);
        }

        public override string ToString()
        {
            return _version.ToString();
        }
    }
}
