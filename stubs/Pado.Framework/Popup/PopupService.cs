// Stand-in for the host framework that the plug-in runs in.
namespace Pado.Framework.Popup
{
    public interface IPopupService
    {
        /// <summary>
        /// Modal: returns when the popup has closed.
        /// </summary>
        void Show(string popupName, object args);
    }

    /// <summary>
    /// Shows no window: every popup closes at once, as if dismissed. The payment popup is one of
    /// them, so a payment shown through it stays unpaid.
    /// </summary>
    public sealed class PopupService : IPopupService
    {
        public void Show(string popupName, object args)
        {
        }
    }
}
