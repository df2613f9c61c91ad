/*
 * Calls each program's popup, context-menu and find handlers directly, on the form's browser or on
 * a new handler, instead of through a click. Each check disposes its form before the next form is
 * shown.
 */
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
using Xunit;

/// <summary>
/// The browser calls these handlers; each program sets its own on its browser.
/// </summary>
public class HandlerTests
{
    /// <summary>
    /// Passes when the popup's url becomes the browser's address while Application.OpenForms holds
    /// just this form, so no second window opened.
    /// </summary>
    static void CheckPopup(Form form, ChromiumWebBrowser wb, ILifeSpanHandler lifeSpan)
    {
        int x = 0, y = 0, width = 0, height = 0;
        Assert.Same(lifeSpan, wb.LifeSpanHandler);
        Assert.True(lifeSpan.OnBeforePopup(wb, "https://example.org/popup", ref x, ref y, ref width, ref height));
        Assert.Equal("https://example.org/popup", wb.Address);
        Assert.Single(Application.OpenForms);
        form.Dispose();
    }

    [Fact]
    public void PopupOpensInTheSameBrowser()
    {
        VideoPlayer.Form1 player = Ui.Show(new VideoPlayer.Form1());
        CheckPopup(player, player.wb, player.lifeSpan);
        YouTubeDownloader.Form1 downloader = Ui.Show(new YouTubeDownloader.Form1());
        CheckPopup(downloader, downloader.wb, downloader.lifeSpan);
    }

    static void CheckMenu(Form form, ChromiumWebBrowser wb)
    {
        // A new model starts with the browser's three items, so a count of 0 shows the handler
        // removed all of them.
        MenuModel model = new MenuModel(wb);
        wb.MenuHandler.OnBeforeContextMenu(wb, null, model);
        Assert.Equal(0, model.Count);
        form.Dispose();
    }

    [Fact]
    public void RightClickMenuIsCleared()
    {
        VideoPlayer.Form1 player = Ui.Show(new VideoPlayer.Form1());
        CheckMenu(player, player.wb);
        YouTubeDownloader.Form1 downloader = Ui.Show(new YouTubeDownloader.Form1());
        CheckMenu(downloader, downloader.wb);
    }

    [Fact]
    public void FindKeepsOnlyTheFinalCount()
    {
        VideoPlayer.CefFindHandler player = new VideoPlayer.CefFindHandler();
        // The final update reports 3 and a later non-final one reports 5; showCount must give 3,
        // so a non-final result does not replace the kept count.
        player.OnFindResult(null, null, 1, 3, new Rect(), 1, true);
        player.OnFindResult(null, null, 1, 5, new Rect(), 1, false);
        Assert.Equal(3, player.showCount());
        YouTubeDownloader.CefFindHandler downloader = new YouTubeDownloader.CefFindHandler();
        downloader.OnFindResult(null, null, 1, 4, new Rect(), 1, true);
        downloader.OnFindResult(null, null, 1, 6, new Rect(), 1, false);
        Assert.Equal(4, downloader.showCount());
    }
}
