/*
 * Contract for sign-in state: SetSignIn takes a UserLoginModel, SetSignOut takes nothing, and
 * MemberStatusChanged carries MemberStatusEventArgs to listeners.
 */
using System;
using Evvinor.Plugin.ReadersHub.Model.ValueObject;

namespace Evvinor.Plugin.ReadersHub.Model.Context
{
    public interface IMemberContext
    {
        event EventHandler<MemberStatusEventArgs> MemberStatusChanged;

        MemberStatus CurrentMemberStatus { get; }
        UserLoginModel CurrentUser { get; }

        void SetSignIn(UserLoginModel user);
        void SetSignOut();
    }
}
