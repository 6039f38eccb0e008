/*
 * Holds a name, a code string and a PurchaseMethodTypes value, all publicly settable and with no
 * checks.
 */
using System;

namespace Evvinor.Plugin.ReadersHub.Model
{
	public sealed class PurchaseMethodCodes
	{
		public string Name
		{
			get;
			set;
		}

		public string Code
		{
			get;
			set;
		}

		public PurchaseMethodTypes Type
		{
			get;
			set;
		}
	}
}
