namespace Evvinor.Plugin.ReadersHub.Model
{
	/// <summary>
	/// Names of the popups that the plug-in asks the host's popup service to show.
	/// </summary>
	public sealed class EvvinorPopupNames
	{
		public const string InicisNativePopup = "InicisNativePopup";
	}
}
