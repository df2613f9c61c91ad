/*
 * Drives the player form through its menu items and dialogs: the start address, opening a file,
 * the full-screen toggle, About, Exit, the resize minimum and Str2Hex. Each form is shown with
 * Ui.Show and disposed by its using block.
 */
using System;
using System.IO;
using System.Windows.Forms;
using VideoPlayer;
using Xunit;

public class VideoPlayerTests
{
    [Fact]
    public void StartsOnPlayerImageOrOnTheGivenFile()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            Assert.Equal("MP4 Player", form.Text);
            // With no arguments the browser starts on player.jpg in the startup folder; a first
            // argument becomes the start address unchanged.
            Assert.Equal(Path.Combine(Application.StartupPath, "player.jpg"), form.wb.Address);
        }
        using (Form1 form = Ui.Show(new Form1(new[] { "/videos/clip.mp4" })))
        {
            Assert.Equal("/videos/clip.mp4", form.wb.Address);
        }
    }

    [Fact]
    public void OpenAVideoLoadsTheChosenFileAndCancelKeepsThePage()
    {
        using (Sandbox box = new Sandbox())
        using (Form1 form = Ui.Show(new Form1()))
        {
            string video = Path.Combine(box.Folder, "clip.mp4");
            File.WriteAllText(video, "");
            // Mono's file dialog opens on the desktop folder, which the user's dirs file names.
            Directory.CreateDirectory(Path.Combine(box.Folder, "config"));
            File.WriteAllText(Path.Combine(box.Folder, "config", "user-dirs.dirs"), "XDG_DESKTOP_DIR=\"" + box.Folder + "\"\n");
            ToolStripMenuItem open = Ui.Item(form, "downloadListToolStripMenuItem");
            // The dialog's empty combo box gets the file's path and its Open button is clicked, so
            // after a pump the browser holds that path; Cancel on a second opening leaves the
            // address as it was.
            Ui.Answer(open.PerformClick, DialogResult.OK, dialog =>
            {
                foreach (Control c in dialog.Controls)
                {
                    if (c is ComboBox && c.Text == "") c.Text = video;
                }
                foreach (Control c in dialog.Controls)
                {
                    if (c is Button && c.Text == "Open") ((Button)c).PerformClick();
                }
            });
            Ui.Pump();
            Assert.Equal(video, form.wb.Address);

            Ui.Answer(open.PerformClick, DialogResult.Cancel);
            Ui.Pump();
            Assert.Equal(video, form.wb.Address);
        }
    }

    [Fact]
    public void FullScreenTogglesAndBack()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            ToolStripMenuItem item = Ui.Item(form, "rereshToolStripMenuItem");
            MenuStrip menu = Ui.Find<MenuStrip>(form, "menuStrip1");
            // Xvfb has no window manager to maximize the window, so WindowState reads back Normal.
            item.PerformClick();
            Assert.Equal(FormBorderStyle.None, form.FormBorderStyle);
            Assert.False(form.ShowBorder);
            Assert.False(menu.Visible);
            // One click changes the border, the menu bar and the item's caption together, and a
            // second click restores all three.
            Assert.Equal("Normal Screen", item.Text);

            item.PerformClick();
            Assert.Equal(FormBorderStyle.Sizable, form.FormBorderStyle);
            Assert.True(form.ShowBorder);
            Assert.True(menu.Visible);
            Assert.Equal("Full Screen", item.Text);
        }
    }

    [Fact]
    public void AboutShowsTheCopyright()
    {
        using (Form1 form = Ui.Show(new Form1()))
        {
            string text = Ui.Answer(Ui.Item(form, "aboutToolStripMenuItem1").PerformClick, DialogResult.OK);
            Assert.Equal("Copyright 2010-" + DateTime.Today.Year + " @ mediatools.example.", text);
        }
    }

    [Fact]
    public void ExitEndsTheProgram()
    {
        // Exit runs on a thread of its own, so ending the message loop ends only that thread's
        // loop; afterwards no form is left open.
        Ui.OnOwnThread(() =>
        {
            Form1 form = Ui.Show(new Form1());
            Ui.Item(form, "exitToolStripMenuItem").PerformClick();
            Assert.True(form.IsDisposed);
            Assert.Empty(Application.OpenForms);
        });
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
        // "A\n" is the bytes 0x41 and 0x0A, written in lower case without a leading zero, each
        // followed by a semicolon; an empty string gives an empty result.
        Assert.Equal("0x41;0xa;", Form1.Str2Hex("A\n"));
        Assert.Equal("", Form1.Str2Hex(""));
    }
}
