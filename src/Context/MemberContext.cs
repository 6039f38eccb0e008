/*
 * Holds the current user and sign-in status. One guest user with an empty id stands in from
 * construction and after every sign-out. Each SetSignIn or SetSignOut call updates the user and
 * status first and then raises MemberStatusChanged, so handlers read the new state, even when it
 * did not change.
 */
using Evvinor.Plugin.ReadersHub.Model.ValueObject;
using System;

namespace Evvinor.Plugin.ReadersHub.Model.Context
{
	public sealed class MemberContext : IMemberContext
	{
		private UserLoginModel _guest;
		public event EventHandler<MemberStatusEventArgs> MemberStatusChanged;

		public MemberStatus CurrentMemberStatus
		{
			get;
			private set;
		}

		public UserLoginModel CurrentUser
		{
			get;
			private set;
		}

		public MemberContext()
		{
			this._guest = new UserLoginModel
			{
				UserId = string.Empty
			};
			this.CurrentUser = this._guest;
		}

		public void SetSignIn(UserLoginModel user)
		{
			if (user == null)
			{
				// A null user leaves the state as it was and raises no event.
				throw new ArgumentNullException();
			}
			this.CurrentUser = user;
			this.CurrentMemberStatus = MemberStatus.LoggedIn;
			this.OnMemberStatusChanged(this.CurrentMemberStatus);
		}

		public void SetSignOut()
		{
			this.CurrentUser = this._guest;
			this.CurrentMemberStatus = MemberStatus.LoggedOut;
			this.OnMemberStatusChanged(this.CurrentMemberStatus);
		}

		private void OnMemberStatusChanged(MemberStatus memberStatus)
		{
			EventHandler<MemberStatusEventArgs> memberStatusChangedHandler = this.MemberStatusChanged;
			if (memberStatusChangedHandler != null)
			{
				memberStatusChangedHandler(this, new MemberStatusEventArgs(memberStatus));
			}
		}
	}
}
