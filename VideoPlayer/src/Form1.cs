/*
 * Hosts an embedded Chromium browser inside a skinned window and points it at a local media file.
 * That file is player.jpg next to the executable, or the first command-line argument. Both
 * constructors set playfile after InitializeComponent and before InitBrowser, because InitBrowser
 * creates the browser on that path. Menu items open an mp4 or mp3 into the same browser, toggle
 * full screen, show an about box or exit. The static fields IsStop, fullscreen and playfile hold
 * the state that the stop/refresh button, the full-screen toggle and the file dialog read and
 * flip.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.Security.Cryptography.X509Certificates;
using CefSharp;
using CefSharp.WinForms;

namespace VideoPlayer
{
    public partial class Form1 : CCWin.Skin_Mac
    {
        /// <summary>
        /// Both static fields stay null until Form1_Load assigns them.
        /// </summary>
        public static ToolTip toolTip1;
        public static string formTitle;
        public ChromiumWebBrowser wb;
        public SampleLifeSpanHandler lifeSpan;
        public CefFindHandler cFind;
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern int SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int x, int y, int Width, int Height, int flags);

        public Form1()
        {
            this.InitializeComponent();
            // The path must be set before InitBrowser, which reads playfile as the browser's
            // starting address.
            Form1.playfile = System.IO.Path.Combine(Application.StartupPath, "player.jpg");
            this.InitBrowser();
        }

        public void InitBrowser()
        {
            // CEF must be initialized before any ChromiumWebBrowser is constructed; its cache goes
            // to a folder under the user's application data.
            Cef.Initialize(new CefSettings
            {
                CachePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "/GPMDP"
            });
            this.wb = new ChromiumWebBrowser(Form1.playfile);
            this.panelBrowser.Controls.Add(this.wb);
            this.cFind = new CefFindHandler();
            this.lifeSpan = new SampleLifeSpanHandler();
            MyCustomMenuHandler menuHandler = new MyCustomMenuHandler();
            // The lifespan and find handlers are kept in public fields, while the menu handler
            // lives only in the local variable and on the browser.
            this.wb.LifeSpanHandler = this.lifeSpan;
            this.wb.FindHandler = this.cFind;
            this.wb.Dock = DockStyle.Fill;
            this.wb.LoadingStateChanged += this.OnLoadingStateChanged;
            this.wb.DoubleClick += this.OnDoubleClicked;
            this.wb.AddressChanged += this.OnAddressChanged;
            this.wb.MenuHandler = menuHandler;
            // The stop image matches the initial IsStop value of true, so the first button click
            // stops the starting load.
            this.cmdRefresh.Image = Properties.Resources.stop;

        }

        private void OnDoubleClicked(object sender, EventArgs args)
        {
        }

        private void OnAddressChanged(object sender, AddressChangedEventArgs args)
        {
        }

        /// <summary>
        /// Loads the requested url into the browser it was given and returns true.
        /// </summary>
        public virtual bool OnBeforePopup(IWebBrowser browser, string url, ref int x, ref int y, ref int width, ref int height)
        {
            browser.Load(url);
            return true;
        }
        public virtual void OnBeforeClose(IWebBrowser browser)
        {
        }

        private void OnLoadingStateChanged(object sender, LoadingStateChangedEventArgs args)
        {
        }

        /// <summary>
        /// args must hold at least one element; an empty array throws when indexed, before any
        /// browser is created.
        /// </summary>
        public Form1(string[] args)
        {
            this.InitializeComponent();
            Form1.playfile = args[0];
            this.InitBrowser();
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            // Chains the bottom bar from left to right with 10-pixel gaps. With the designer
            // sizes, cmdDownload (Left 0, Width 221) puts lblPb at 231 and downloadPb at 231 + 89
            // + 10 = 330. With lblTasks at 658, downloadPb becomes 658 − 330 − 10 = 318 wide.
            this.lblPb.Left = this.cmdDownload.Left + this.cmdDownload.Width + 10;
            this.downloadPb.Left = this.lblPb.Left + this.lblPb.Width + 10;
            this.downloadPb.Width = this.lblTasks.Left - this.downloadPb.Left - 10;
            Form1.toolTip1 = new ToolTip();
            Form1.formTitle = "MP4 Player";
            this.panelBrowser.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Loads whatever text is in the box and resets IsStop so the next button click stops this
        /// load.
        /// </summary>
        private void cmdGo_Click_1(object sender, EventArgs e)
        {
            this.cmdRefresh.Image = Properties.Resources.stop;
            IsStop = true;
            this.wb.Load(this.txtURL.Text);
        }

        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            // IsStop true means the button shows stop and a click halts loading; false means it
            // shows refresh and a click reloads. Each click flips the flag and the image.
            if (!IsStop)
            {
                IsStop = true;
                this.cmdRefresh.Image = Properties.Resources.stop;
                this.wb.Reload();
            }
            else
            {
                IsStop = false;
                this.cmdRefresh.Image = Properties.Resources.refresh;
                // The thin top bar is set to full and painted by the two DoEvents calls, then
                // cleared before the browser stops.
                this.pb.Value = 100;
                Application.DoEvents();
                Application.DoEvents();
                this.pb.Value = 0;
                this.wb.Stop();

            }
        }

        private void Form1_ResizeEnd(object sender, EventArgs e)
        {

            // Each side that falls below 480 x 360 is set to its minimum, so a window of 600 x 300
            // becomes 600 x 360.
            if (this.Width < 480) this.Width = 480;
            if (this.Height < 360) this.Height = 360;

            // Repeats the Form1_Load layout for the new width; any exception it raises is ignored.
            try
            {
                this.lblPb.Left = this.cmdDownload.Left + this.cmdDownload.Width + 10;
                this.downloadPb.Left = this.lblPb.Left + this.lblPb.Width + 10;
                this.downloadPb.Width = this.lblTasks.Left - this.downloadPb.Left - 10;
            }
            catch
            {
            }
        }

        private void Form1_SizeChanged(object sender, EventArgs e)
        {
        }

        private void txtURL_Click(object sender, EventArgs e)
        {
            // Selecting the whole inner text lets a typed address replace the old one.
            this.txtURL.SkinTxt.SelectAll();
        }

        /// <summary>
        /// Encodes s as UTF-8 and writes each byte as "0x", lowercase hex without zero padding, and
        /// ";". For example, "A\n" gives bytes 65 and 10, which become "0x41;0xa;". An empty string
        /// returns "".
        /// </summary>
        public static string Str2Hex(string s)
        {
            string strout = "";
            byte[] bytes = Encoding.UTF8.GetBytes(s);
            for (int index = 0; index < bytes.Length; ++index)
            {
                strout = strout + "0x" + Convert.ToString(bytes[index], 16) + ";";
            }
            return strout;
        }

        private void cmdBack_Click(object sender, EventArgs e)
        {
            this.wb.Back();
        }

        private void cmdForward_Click(object sender, EventArgs e)
        {
            this.wb.Forward();
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, "Copyright 2010-" + DateTime.Today.Year.ToString() + " @ mediatools.example.", "About");
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void rereshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Full screen maximizes the window, removes the border and menu bar, and relabels the
            // item; the other branch restores all four. F5 triggers the same toggle.
            if (fullscreen == true)
            {
                fullscreen = false;
                this.WindowState = FormWindowState.Normal;
                FormBorderStyle = FormBorderStyle.Sizable;
                ShowBorder = true;
                menuStrip1.Visible = true;
                rereshToolStripMenuItem.Text = "Full Screen";
            }
            else
            {
                fullscreen = true;
                this.WindowState = FormWindowState.Maximized;
                FormBorderStyle = FormBorderStyle.None;
                ShowBorder = false;
                menuStrip1.Visible = false;
                rereshToolStripMenuItem.Text = "Normal Screen";
            }
        }

        private void forwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reuses the button handler, passing null event arguments.
            this.cmdForward_Click(this.cmdForward, null);
        }

        private void backwardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.cmdBack_Click(this.cmdBack, null);
        }

        private void cmdTasks_Click(object sender, EventArgs e)
        {
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void downloadListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Allows one mp4 or mp3 file; if the dialog is cancelled, playfile and the browser
            // stay as they were.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "MP4, MP3 Formats|*.mp4;*.mp3";
            openFileDialog.Multiselect = false;
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                Form1.playfile = openFileDialog.FileName;
                this.wb.Load(Form1.playfile);
            }
        }

        private void lblTasks_Click(object sender, EventArgs e)
        {
            // Clicking the label acts as a click on cmdTasks.
            this.cmdTasks_Click(this.cmdTasks, null);
        }

        private void cmdDownload_Click(object sender, EventArgs e)
        {
        }

        private void panelBrowser_Paint(object sender, PaintEventArgs e)
        {
        }

        private void panelBrowser_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
