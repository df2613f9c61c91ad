/*
 * Exercises the downloader form's navigation through the address box, buttons and menu items, and
 * its exchange with a separate download helper through the clipboard and the files under
 * c:\tmpDownload. Tests that touch those files or the language choice run inside a Sandbox, so
 * both land in a temporary directory. Progress is driven by raising the timerPb tick by hand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CCWin.SkinControl;
using YouTubeDownloader;
using Xunit;

public class YouTubeDownloaderTests
{
    const string Home = "https://www.videovendor.example/youtubehddownloaderhome.html";
    const string Watch = "https://www.youtube.com/watch?v=abc";
    const string Other = "https://example.org/page";

    /// <summary>
    /// Pumps after Go, so the load has ended before the test reads anything.
    /// </summary>
    static void Go(Form1 form, string address)
    {
        Ui.Find<SkinTextBox>(form, "txtURL").Text = address;
        Ui.Find<SkinButton>(form, "cmdGo").PerformClick();
        Ui.Pump();
    }

    /// <summary>
    /// Calls the timer's own OnTick, so each call is one poll of the helper's files.
    /// </summary>
    static void Tick(Form1 form)
    {
        Ui.Raise(Ui.Field<Timer>(form, "timerPb"), "OnTick");
    }

    static string Status()
    {
        return File.ReadAllText(@"c:\tmpDownload\status.tmp");
    }

    [Fact]
    public void StartsOnTheHomeAddressInsideTheWorkArea()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Assert.Equal("YouTube HD Downloader", form.Text);
            // The window sits 50 pixels in from each edge of the working area: a 1024 x 768 area
            // gives bounds 50, 50, 924, 668.
            Assert.Equal(new Rectangle(50, 50, area.Width - 100, area.Height - 100), form.Bounds);
            Assert.Equal(Home, form.wb.Address);
            Assert.Equal(Home, Ui.Find<SkinTextBox>(form, "txtURL").Text);
            Assert.False(Form1.IsStop);
        }
    }

    [Fact]
    public void GoLoadsTheAddressAndBlinksOnlyOnWatchPages()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            Timer blink = Ui.Field<Timer>(form, "timerAni");
            SkinButton download = Ui.Find<SkinButton>(form, "cmdDownload");
            // A mixed-case watch address still starts the blink timer, so the check ignores case;
            // one tick makes the download button bold.
            Go(form, "https://www.YouTube.com/Watch?v=abc");
            Assert.Equal("https://www.YouTube.com/Watch?v=abc", form.wb.Address);
            Assert.Equal(form.wb.Address, Ui.Find<SkinTextBox>(form, "txtURL").Text);
            Assert.True(blink.Enabled);
            Ui.Raise(blink, "OnTick");
            Assert.True(download.Font.Bold);

            // A page that is not a watch page stops the blink and puts the button back in a
            // regular font.
            Go(form, Other);
            Assert.Equal(Other, form.wb.Address);
            Assert.False(blink.Enabled);
            Assert.False(download.Font.Bold);
        }
    }

    [Fact]
    public void BackAndForwardWalkTheHistory()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            // The history here is Home then Other. Back returns to Home and the address box
            // follows the browser; the menu items need no pump, since the address changes as the
            // load starts.
            Go(form, Other);
            Ui.Find<SkinButton>(form, "cmdBack").PerformClick();
            Ui.Pump();
            Assert.Equal(Home, form.wb.Address);
            Assert.Equal(Home, Ui.Find<SkinTextBox>(form, "txtURL").Text);
            Ui.Item(form, "forwardToolStripMenuItem").PerformClick();
            Assert.Equal(Other, form.wb.Address);
            Ui.Item(form, "backwardToolStripMenuItem").PerformClick();
            Assert.Equal(Home, form.wb.Address);
            Ui.Find<SkinButton>(form, "cmdForward").PerformClick();
            Assert.Equal(Other, form.wb.Address);
        }
    }

    [Fact]
    public void RefreshReloadsWhenIdleAndStopsDuringALoad()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            SkinButton refresh = Ui.Find<SkinButton>(form, "cmdRefresh");
            List<bool> loads = new List<bool>();
            form.wb.LoadingStateChanged += (sender, e) => loads.Add(e.IsLoading);
            Image idle = refresh.Image;
            // An idle click reloads, so only a start of load is recorded, IsStop turns true and
            // the image changes.
            refresh.PerformClick();
            Assert.True(Form1.IsStop);
            Assert.Equal(new[] { true }, loads);
            Image loading = refresh.Image;
            Assert.NotSame(idle, loading);

            // No pump ran in between, so the load is still under way and this click stops it: the
            // load ends and IsStop returns to false.
            refresh.PerformClick();
            Assert.False(Form1.IsStop);
            Assert.Equal(new[] { true, false }, loads);
            Assert.NotSame(loading, refresh.Image);

            Ui.Find<SkinTextBox>(form, "txtURL").Text = Other;
            // This menu item loads what the address box holds, not the browser's current address.
            Ui.Item(form, "rereshToolStripMenuItem").PerformClick();
            Ui.Pump();
            Assert.Equal(Other, form.wb.Address);
        }
    }

    [Fact]
    public void DownloadHandsTheAddressToTheHelperThroughTheClipboard()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            SkinButton download = Ui.Find<SkinButton>(form, "cmdDownload");
            Go(form, Watch);
            // A watch page goes to the clipboard as it is; any other page gets a fixed text before
            // its address.
            download.PerformClick();
            Assert.Equal(Watch, Clipboard.GetText());

            Go(form, Other);
            download.PerformClick();
            Assert.Equal("WUDIWANGDAN" + Other, Clipboard.GetText());
        }
    }

    [Fact]
    public void ViewDownloadsWritesShowIntoTheStatusFile()
    {
        using (new Sandbox())
        using (Form1 form = Ui.Show(new Form1()))
        {
            Ui.Find<SkinButton>(form, "cmdTasks").PerformClick();
            // With no status file yet, the click creates the folder and a file holding "show" and
            // a newline.
            Assert.Equal("show\n", Status());

            // The file is overwritten from its start without being cut to length: the five
            // characters of "show\n" replace "close" in "close\nrest", leaving "show\n\nrest"; six
            // x's likewise leave one x behind.
            File.WriteAllText(@"c:\tmpDownload\status.tmp", "close\nrest");
            Ui.Raise(Ui.Find<SkinLabel>(form, "lblTasks"), "OnClick");
            Assert.Equal("show\n\nrest", Status());

            File.WriteAllText(@"c:\tmpDownload\status.tmp", "xxxxxx");
            Ui.Item(form, "downloadListToolStripMenuItem").PerformClick();
            Assert.Equal("show\nx", Status());
        }
    }

    [Fact]
    public void ProgressFollowsTheHelpersFiles()
    {
        using (new Sandbox())
        using (Form1 form = Ui.Show(new Form1()))
        {
            SkinProgressBar bar = Ui.Find<SkinProgressBar>(form, "downloadPb");
            Directory.CreateDirectory(@"c:\tmpDownload");
            // 57 sets the bar to 57, and the title joins the program name, the first line of
            // downloading.tmp and "57%" with nothing between them.
            File.WriteAllText(@"c:\tmpDownload\pb.tmp", "57");
            File.WriteAllText(@"c:\tmpDownload\downloading.tmp", "clip.mp4\n");
            Tick(form);
            Assert.Equal(57, bar.Value);
            Assert.Equal("YouTube HD Downloaderclip.mp457%", form.Text);

            // 150 is capped at 100, and an empty file then leaves the bar where it was.
            File.WriteAllText(@"c:\tmpDownload\pb.tmp", "150");
            Tick(form);
            Assert.Equal(100, bar.Value);

            File.WriteAllText(@"c:\tmpDownload\pb.tmp", "");
            Tick(form);
            Assert.Equal(100, bar.Value);

            form.Text = "before";
            // A value that is not a number changes neither the bar nor the title.
            File.WriteAllText(@"c:\tmpDownload\pb.tmp", "abc");
            Tick(form);
            Assert.Equal(100, bar.Value);
            Assert.Equal("before", form.Text);

            // Without pb.tmp the bar drops to 0 and the title shows the file name with no
            // percentage.
            File.Delete(@"c:\tmpDownload\pb.tmp");
            File.WriteAllText(@"c:\tmpDownload\downloading.tmp", "clip.mp4");
            Tick(form);
            Assert.Equal(0, bar.Value);
            Assert.Equal("YouTube HD Downloaderclip.mp4", form.Text);
        }
    }

    [Fact]
    public void LanguageItemsRecordTheChoice()
    {
        using (new Sandbox())
        using (Form1 form = Ui.Show(new Form1()))
        {
            string ini = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\yhdlan.ini";
            // Each language item writes its code and a newline over yhdlan.ini and shows a restart
            // request in that language.
            string asked = Ui.Answer(Ui.Item(form, "frItem").PerformClick, DialogResult.OK);
            Assert.Equal("fr\n", File.ReadAllText(ini));
            Assert.Equal("Terminé. Veuillez redémarrer le programme.", asked);
            asked = Ui.Answer(Ui.Item(form, "enItem").PerformClick, DialogResult.OK);
            Assert.Equal("en\n", File.ReadAllText(ini));
            Assert.Equal("Done. Please restart the program.", asked);
        }
    }

    [Fact]
    public void StartsInFrenchAfterChoosingIt()
    {
        // Inside the test host Application.StartupPath is the host's folder, so the fr2.ini that
        // the build puts beside the exe is put beside the host for this start.
        string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "fr2.ini");
        string besideHost = Path.Combine(Application.StartupPath, "fr2.ini");
        bool copied = shipped != besideHost;
        if (copied) File.Copy(shipped, besideHost, true);
        try
        {
            using (new Sandbox())
            {
                // A recorded choice of fr makes the next form take its captions from fr2.ini.
                File.WriteAllText(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\yhdlan.ini", "fr\n");
                using (Form1 form = Ui.Show(new Form1()))
                {
                    string[] fr = File.ReadAllLines(shipped);
                    Assert.Equal(12, fr.Length);
                    string[] items = { "fileToolStripMenuItem", "downloadListToolStripMenuItem", "exitToolStripMenuItem", "browseToolStripMenuItem", "rereshToolStripMenuItem", "forwardToolStripMenuItem", "backwardToolStripMenuItem", "aboutToolStripMenuItem1" };
                    for (int i = 0; i < items.Length; i++) Assert.Equal(fr[i], Ui.Item(form, items[i]).Text);
                    Assert.Equal(fr[7], Ui.Item(form, "aboutToolStripMenuItem").Text);
                    Assert.Equal(fr[8], Ui.Find<SkinButton>(form, "cmdDownload").Text);
                    Assert.Equal(fr[9], Ui.Find<SkinLabel>(form, "lblPb").Text);
                    Assert.Equal(fr[10], Ui.Find<SkinLabel>(form, "lblTasks").Text);
                    Assert.Equal(fr[11], Ui.Item(form, "lanItem").Text);
                    Assert.Equal(fr[6], Form1.toolTip1.GetToolTip(Ui.Find<SkinButton>(form, "cmdBack")));
                    Assert.Equal(fr[5], Form1.toolTip1.GetToolTip(Ui.Find<SkinButton>(form, "cmdForward")));
                    Assert.Equal("Êtes-vous sûr de quitter le programme?", Ui.Answer(form.Close, DialogResult.No));
                }
            }
        }
        finally
        {
            // curlan is static and outlives the form, so it is set back to en whatever the
            // outcome.
            Form1.curlan = "en";
            if (copied) File.Delete(besideHost);
        }
    }

    [Fact]
    public void ExitAsksFirstAndSignalsTheHelper()
    {
        // Closing with Yes ends the message loop, so the test runs on a thread of its own.
        Ui.OnOwnThread(() =>
        {
            using (new Sandbox())
            {
                Form1 form = Ui.Show(new Form1());
                Assert.Equal("Are you sure to exit?", Ui.Answer(form.Close, DialogResult.No));
                Assert.False(form.IsDisposed);
                // Answering No writes nothing, so the helper's folder does not exist yet.
                Assert.False(Directory.Exists(@"c:\tmpDownload"));
                Ui.Answer(form.Close, DialogResult.Yes);
                Assert.True(form.IsDisposed);
                Assert.Equal("close\n", Status());

                form = Ui.Show(new Form1());
                // The six characters of "close\n" replace "show\nr" in "show\nrest", leaving
                // "close\nest".
                File.WriteAllText(@"c:\tmpDownload\status.tmp", "show\nrest");
                Ui.Answer(Ui.Item(form, "exitToolStripMenuItem").PerformClick, DialogResult.Yes);
                Assert.True(form.IsDisposed);
                Assert.Equal("close\nest", Status());
            }
        });
    }

    [Fact]
    public void AboutShowsTheCopyright()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            string text = Ui.Answer(Ui.Item(form, "aboutToolStripMenuItem1").PerformClick, DialogResult.OK);
            Assert.Equal("Copyright 2010-" + DateTime.Today.Year + " @ VideoVendor.example.", text);
        }
    }

    [Fact]
    public void DevToolsOpenForTheCurrentAddress()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            Ui.Item(form, "devToolStripMenuItem").PerformClick();
            // The window opened last is the tools window titled with the current address; it is
            // disposed so it does not stay open.
            Form tools = Application.OpenForms[Application.OpenForms.Count - 1];
            Assert.Equal("DevTools - " + Home, tools.Text);
            tools.Dispose();
        }
    }

    [Fact]
    public void ResizeEndKeepsTheMinimumAndLaysOutTheBottomBar()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            Ui.CheckResizeEnd(form);
        }
    }

    [Fact]
    public void Str2HexWritesEachUtf8Byte()
    {
        Assert.Equal("0x41;0xa;", Form1.Str2Hex("A\n"));
        Assert.Equal("", Form1.Str2Hex(""));
    }
}
