/*
 * The two states a member context reports: signed out or signed in.
 */
namespace Evvinor.Plugin.ReadersHub.Model.Context
{
    public enum MemberStatus
    {
        LoggedOut, LoggedIn,
    }
}
