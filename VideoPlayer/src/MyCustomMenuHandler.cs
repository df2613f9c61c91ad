using CefSharp;

namespace VideoPlayer
{
    public class MyCustomMenuHandler : IContextMenuHandler
    {
        /// <summary>
        /// The browser's own Back, Forward and Reload are not offered, so the menu is cleared and
        /// no context menu shows.
        /// </summary>
        public void OnBeforeContextMenu(IWebBrowser browserControl, IBrowser browser, IMenuModel model)
        {
            model.Clear();
        }
    }
}
