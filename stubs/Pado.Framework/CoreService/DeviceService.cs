// Stand-in for the host framework that the plug-in runs in.
using System.Collections.Generic;

namespace Pado.Framework.CoreService
{
    public interface IDeviceService
    {
        bool IsAvailableDeviceConnected { get; }
        string CurrentDeivceID { get; }
        string CurrentUniqueID { get; }
        void InitializeDeviceService(List<string> availableDeviceIds);
    }

    /// <summary>
    /// Stands for the e-reader plugged into the PC: the connected device's id and unique id are
    /// given at construction, or none when no device is plugged in.
    /// </summary>
    public sealed class DeviceService : IDeviceService
    {
        private List<string> _availableDeviceIds = new List<string>();

        public DeviceService(string connectedDeviceId = null, string connectedUniqueId = null)
        {
            this.CurrentDeivceID = connectedDeviceId;
            this.CurrentUniqueID = connectedUniqueId;
        }

        public string CurrentDeivceID { get; private set; }

        public string CurrentUniqueID { get; private set; }

        /// <summary>
        /// True only while the connected device is among the ids the store lists.
        /// </summary>
        public bool IsAvailableDeviceConnected
        {
            get { return _availableDeviceIds.Contains(this.CurrentDeivceID); }
        }

        public void InitializeDeviceService(List<string> availableDeviceIds)
        {
            _availableDeviceIds = availableDeviceIds;
        }
    }
}
