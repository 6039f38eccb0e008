/*
 * Carries the device DeviceContext has just made current; only the constructor assigns it.
 */
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using System;

namespace Evvinor.Plugin.ReadersHub.Model.Context
{
	public sealed class DeviceChangedEventArgs : EventArgs
	{
		public DeviceModel ChangedDevice
		{
			get;
			private set;
		}

		public DeviceChangedEventArgs(DeviceModel device)
		{
			this.ChangedDevice = device;
		}
	}
}
