/*
 * Flattens device groups into one device list and tracks which device is current. A built-in "all"
 * device with group -1 stands in when none or an unknown one is chosen. SetAvailableDevices must
 * run before ChangeDevice, CheckSupport, AllAvailableDeviceList or GetAvailableDevicesFromGroups,
 * since the lists they read are null until then. Each ChangeDevice call raises DeviceChanged with
 * the new current device.
 */
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Evvinor.Plugin.ReadersHub.Model.Context
{
	public sealed class DeviceContext : IDeviceContext
	{
		private List<DeviceGroupModel> _availableDeviceGroupList;
		public event EventHandler<DeviceChangedEventArgs> DeviceChanged;

		public List<DeviceModel> AllAvailableDeviceList
		{
			get
			{
				// Builds a new list on every read with the default first, so [A, B] gives [ALL, A,
				// B]; changing it leaves AvailableDeviceList alone.
				List<DeviceModel> list = new List<DeviceModel>(this.AvailableDeviceList);
				list.Insert(0, this.DefaultDevice);
				return list;
			}
		}

		public List<DeviceModel> AvailableDeviceList
		{
			get;
			private set;
		}

		public DeviceModel DefaultDevice
		{
			get;
			private set;
		}

		public DeviceModel CurrentDevice
		{
			get;
			private set;
		}

		public string DownloadPath
		{
			get;
			set;
		}

		public DeviceContext()
		{
			this.DefaultDevice = new DeviceModel
			{
				DeviceGroupID = -1,
				DeviceId = "all",
				DeviceImageUrl = "all image 정의 위치",
				DeviceName = "ALL"
			};
			this.CurrentDevice = this.DefaultDevice;
		}

		public void SetAvailableDevices(ListModel<DeviceGroupModel> availableDevices)
		{
			this._availableDeviceGroupList = availableDevices.List;
			List<DeviceModel> list = new List<DeviceModel>();
			foreach (DeviceGroupModel deviceGroup in availableDevices.List)
			{
				foreach (DeviceModel device in deviceGroup.DeviceList)
				{
					// Writes the group id onto the incoming device objects themselves, so each
					// keeps its group after flattening.
					device.DeviceGroupID = deviceGroup.DeviceGroupId;
					list.Add(device);
				}
			}
			this.AvailableDeviceList = list;
		}

		public void ChangeDevice(string deviceID)
		{
			// An unknown id finds null, which the overload below turns into the default device.
			DeviceModel device = this.AvailableDeviceList.Find((DeviceModel deviceModel) => deviceModel.DeviceId == deviceID);
			this.ChangeDevice(device);
		}

		public void ChangeDevice(DeviceModel device)
		{
			// A device that is not in the list selects the default device, and listeners are told
			// once.
			if (device != null && !this.AllAvailableDeviceList.Contains(device))
			{
				this.CurrentDevice = this.DefaultDevice;
				this.OnDeviceStatusChanged();
				return;
			}
			// Null also selects the default, and the event fires even when the device did not
			// change.
			this.CurrentDevice = ((device != null) ? device : this.DefaultDevice);
			this.OnDeviceStatusChanged();
		}

		public bool CheckSupport(string deviceID)
		{
			// Searches only the real devices, so "all" reports false.
			return this.AvailableDeviceList.Find((DeviceModel device) => device.DeviceId == deviceID) != null;
		}

		public List<DeviceModel> GetAvailableDevicesFromGroups(IEnumerable<DeviceGroupBaseModel> groups)
		{
			List<DeviceModel> list = new List<DeviceModel>();
			foreach (DeviceGroupBaseModel deviceGroup in groups)
			{
				// Unknown groups add nothing, and a group listed twice adds its devices twice.
				DeviceGroupModel deviceGroupModel = this._availableDeviceGroupList.Find((DeviceGroupModel deviceGroupItem) => deviceGroupItem.DeviceGroupId == deviceGroup.DeviceGroupId);
				if (deviceGroupModel != null)
				{
					list.AddRange(deviceGroupModel.DeviceList);
				}
			}
			return list;
		}

		private void OnDeviceStatusChanged()
		{
			EventHandler<DeviceChangedEventArgs> deviceChangedHandler = this.DeviceChanged;
			if (deviceChangedHandler != null)
			{
				deviceChangedHandler(this, new DeviceChangedEventArgs(this.CurrentDevice));
			}
		}
	}
}
