/*
 * Carries the MemberStatus that MemberContext has just set; only the constructor assigns it.
 */
using System;
namespace Evvinor.Plugin.ReadersHub.Model.Context
{
	public sealed class MemberStatusEventArgs : EventArgs
	{
		public MemberStatus MemberStatus
		{
			get;
			private set;
		}

		public MemberStatusEventArgs(MemberStatus memberStatus)
		{
			this.MemberStatus = memberStatus;
		}
	}
}
