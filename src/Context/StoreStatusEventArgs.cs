/*
 * Carries the StoreStatus that StoreContext has just set; only the constructor assigns it.
 */
using System;
namespace Evvinor.Plugin.ReadersHub.Model.Context
{
	public sealed class StoreStatusEventArgs : EventArgs
	{
		public StoreStatus StoreStatus
		{
			get;
			private set;
		}

		public StoreStatusEventArgs(StoreStatus storeStatus)
		{
			this.StoreStatus = storeStatus;
		}
	}
}
