// Stand-in for the host framework that the plug-in runs in.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;

namespace Pado.Framework.CoreService
{
    public interface ISecurityService
    {
        string GetAccessToken { get; }
        TimeSpan Offset { get; set; }
        string GetSecureUniqueID(string uniqueId);
    }

    /// <summary>
    /// Makes the access token from the store server's time and hides a device's unique id.
    /// </summary>
    public sealed class SecurityService : ISecurityService
    {
        /// <summary>
        /// The current time moved by Offset, so that it reads as the store server's time.
        /// </summary>
        public string GetAccessToken
        {
            get { return (DateTime.Now + this.Offset).ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// Server time less local time, set from the time service.
        /// </summary>
        public TimeSpan Offset { get; set; }

        /// <summary>
        /// A one-way hash of the unique id, as hex.
        /// </summary>
        public string GetSecureUniqueID(string uniqueId)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(uniqueId)));
        }
    }
}
