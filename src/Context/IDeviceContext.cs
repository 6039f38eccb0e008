/*
 * Contract for device state. SetAvailableDevices takes device groups, and the properties expose
 * device lists, a default device, a current device and a settable download path. ChangeDevice
 * switches by ID or by model, and DeviceChanged carries DeviceChangedEventArgs to listeners.
 */
using System;
using System.Collections.Generic;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;

namespace Evvinor.Plugin.ReadersHub.Model.Context
{
    public interface IDeviceContext
    {
        event EventHandler<DeviceChangedEventArgs> DeviceChanged;

        List<DeviceModel> AllAvailableDeviceList { get; }
        List<DeviceModel> AvailableDeviceList { get; }
        DeviceModel DefaultDevice { get; }
        DeviceModel CurrentDevice { get; }
        string DownloadPath { get; set; }

        void SetAvailableDevices(ListModel<DeviceGroupModel> availableDevices);
        void ChangeDevice(string deviceID);
        void ChangeDevice(DeviceModel device);
        bool CheckSupport(string deviceID);
        /// <summary>
        /// Takes base device groups as any sequence rather than a ListModel.
        /// </summary>
        List<DeviceModel> GetAvailableDevicesFromGroups(IEnumerable<DeviceGroupBaseModel> groups);
    }
}
