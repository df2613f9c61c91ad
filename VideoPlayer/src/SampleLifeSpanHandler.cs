using CefSharp;

namespace VideoPlayer
{
    public class SampleLifeSpanHandler : ILifeSpanHandler
    {
        /// <summary>
        /// Loads the popup's url into the same browser; returning true cancels the new window.
        /// </summary>
        public bool OnBeforePopup(IWebBrowser browser, string url, ref int x, ref int y, ref int width, ref int height)
        {
            browser.Load(url);
            return true;
        }

        public void OnBeforeClose(IWebBrowser browser)
        {
        }
    }
}
