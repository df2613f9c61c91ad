/*
 * Keeps the match count from the last finished CefSharp find-in-page search in a static field,
 * which showCount returns.
 */
using CefSharp;

namespace VideoPlayer
{
    public class CefFindHandler: IFindHandler
    {
        public static int findCount;
        public void OnFindResult(IWebBrowser browserControl, IBrowser browser, int identifier, int count, Rect selectionRect, int activeMatchOrdinal, bool finalUpdate)
        {
            // Partial updates are skipped, so the previous count holds until the search finishes.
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
