/*
 * Records the match count that a CefSharp find operation reports when it finishes, keeping it in a
 * static field that showCount reads back.
 */
using CefSharp;
using System.Windows.Forms;

namespace YouTubeDownloader
{
    public class CefFindHandler : CefSharp.IFindHandler
    {
        public CefFindHandler()
        {

        }

        /// <summary>
        /// Static, so every instance shares one count; it stays 0 until a find finishes.
        /// </summary>
        public static int findCount = 0;

        public void OnFindResult(CefSharp.IWebBrowser browserControl, CefSharp.IBrowser browser, int identifier, int count, CefSharp.Rect selectionRect, int activeMatchOrdinal, bool finalUpdate)
        {
            // Interim updates are skipped, so the count only changes once the search completes.
            if (finalUpdate)
            {
                findCount = count;
            }
        }


        public int showCount()
        {
            return findCount;
        }

    }
}
