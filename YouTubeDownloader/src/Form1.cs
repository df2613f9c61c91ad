/*
 * Hosts an embedded Chromium browser in a skinned window with an address bar, navigation buttons,
 * a thin page-load bar and a bottom bar that exchanges signals with a separate download process.
 * CefSharp events are marshalled to the UI thread, where they drive the shared IsStop flag, the
 * timerPro progress animation and the timerAni blink of the download button. timerPb polls pb.tmp
 * and downloading.tmp under c:\tmpDownload each second to show progress in the bar and the
 * caption, while the task controls and the close handler write "show" or "close" into status.tmp.
 * The language is read once at load from yhdlan.ini in AppData, with French strings taken line by
 * line from fr2.ini, and the language menu only rewrites yhdlan.ini. InitializeComponent must run
 * before InitBrowser, because the browser is added to panelBrowser.
 */
using System;
using System.Windows.Forms;
using CefSharp;
using CefSharp.WinForms;
namespace YouTubeDownloader {
    /// <summary>
    /// The skinned base type supplies the caption drawing and the properties such as Radius,
    /// EffectWidth, BorderColor and CaptionFont that InitializeComponent sets on the form.
    /// </summary>
    public class Form1 : CCWin.Skin_Mac {
        /// <summary>
        /// Builds every control, wires its events and only then adds the panels to the form, and
        /// the order of those final Controls.Add calls sets the docking order of the top, bottom
        /// and fill panels.
        /// </summary>
        private void InitializeComponent() {
           this.components = new System.ComponentModel.Container();
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
           this.pb = new CCWin.SkinControl.SkinProgressBar();
           this.timerPro = new System.Windows.Forms.Timer(this.components);
           this.panelURL = new CCWin.SkinControl.SkinPanel();
           this.txtURL = new CCWin.SkinControl.SkinTextBox();
           this.cmdForward = new CCWin.SkinControl.SkinButton();
           this.cmdBack = new CCWin.SkinControl.SkinButton();
           this.cmdGo = new CCWin.SkinControl.SkinButton();
           this.cmdRefresh = new CCWin.SkinControl.SkinButton();
           this.cmdTasks = new CCWin.SkinControl.SkinButton();
           this.panelBrowser = new CCWin.SkinControl.SkinPanel();
           this.panelButtons = new CCWin.SkinControl.SkinPanel();
           this.cmdAdd = new CCWin.SkinControl.SkinButton();
           this.menuStrip1 = new System.Windows.Forms.MenuStrip();
           this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.downloadListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
           this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.browseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.rereshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.forwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.backwardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.taskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.newDownloadTaskItem = new System.Windows.Forms.ToolStripMenuItem();
           this.test2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
           this.devToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
           this.PanelBottom = new CCWin.SkinControl.SkinPanel();
           this.downloadPb = new CCWin.SkinControl.SkinProgressBar();
           this.lblTasks = new CCWin.SkinControl.SkinLabel();
           this.lblPb = new CCWin.SkinControl.SkinLabel();
           this.cmdDownload = new CCWin.SkinControl.SkinButton();
           this.timerPb = new System.Windows.Forms.Timer(this.components);
           this.timerAni = new System.Windows.Forms.Timer(this.components);
           this.lanItem = new System.Windows.Forms.ToolStripMenuItem();
           this.frItem = new System.Windows.Forms.ToolStripMenuItem();
           this.enItem = new System.Windows.Forms.ToolStripMenuItem();
           this.panelURL.SuspendLayout();
           this.panelButtons.SuspendLayout();
           this.menuStrip1.SuspendLayout();
           this.PanelBottom.SuspendLayout();
           this.SuspendLayout();
           // 
           // pb
           // 
           this.pb.Back = null;
           this.pb.BackColor = System.Drawing.Color.Transparent;
           this.pb.BarBack = null;
           this.pb.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
           this.pb.Dock = System.Windows.Forms.DockStyle.Top;
           this.pb.ForeColor = System.Drawing.Color.Red;
           this.pb.Location = new System.Drawing.Point(2, 128);
           this.pb.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
           this.pb.Name = "pb";
           this.pb.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
           this.pb.Size = new System.Drawing.Size(780, 4);
           this.pb.TabIndex = 0;
           this.pb.TextFormat = default(CCWin.SkinControl.SkinProgressBar.TxtFormat);
           this.pb.TrackFore = System.Drawing.Color.SteelBlue;
           // 
           // timerPro
           // 
           this.timerPro.Interval = 10;
           this.timerPro.Tick += new System.EventHandler(this.timerPro_Tick);
           // 
           // panelURL
           // 
           this.panelURL.BackColor = System.Drawing.Color.Transparent;
           this.panelURL.Controls.Add(this.txtURL);
           this.panelURL.Controls.Add(this.cmdForward);
           this.panelURL.Controls.Add(this.cmdBack);
           this.panelURL.Controls.Add(this.cmdGo);
           this.panelURL.Controls.Add(this.cmdRefresh);
           this.panelURL.Controls.Add(this.cmdTasks);
           this.panelURL.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.panelURL.Dock = System.Windows.Forms.DockStyle.Top;
           this.panelURL.DownBack = null;
           this.panelURL.Location = new System.Drawing.Point(2, 101);
           this.panelURL.MouseBack = null;
           this.panelURL.Name = "panelURL";
           this.panelURL.NormlBack = null;
           this.panelURL.Size = new System.Drawing.Size(780, 27);
           this.panelURL.TabIndex = 1;
           // 
           // txtURL
           // 
           this.txtURL.BackColor = System.Drawing.Color.Transparent;
           this.txtURL.Dock = System.Windows.Forms.DockStyle.Fill;
           this.txtURL.DownBack = null;
           this.txtURL.Icon = null;
           this.txtURL.IconIsButton = false;
           this.txtURL.IconMouseState = CCWin.SkinClass.ControlState.Normal;
           this.txtURL.IsPasswordChat = '\0';
           this.txtURL.IsSystemPasswordChar = false;
           this.txtURL.Lines = new string[] {
        "https://www.videovendor.example/youtubehddownloaderhome.html"};
           this.txtURL.Location = new System.Drawing.Point(70, 0);
           this.txtURL.Margin = new System.Windows.Forms.Padding(0);
           this.txtURL.MaxLength = 32767;
           this.txtURL.MinimumSize = new System.Drawing.Size(28, 28);
           this.txtURL.MouseBack = null;
           this.txtURL.MouseState = CCWin.SkinClass.ControlState.Normal;
           this.txtURL.Multiline = false;
           this.txtURL.Name = "txtURL";
           this.txtURL.NormlBack = null;
           this.txtURL.Padding = new System.Windows.Forms.Padding(5);
           this.txtURL.ReadOnly = false;
           this.txtURL.ScrollBars = System.Windows.Forms.ScrollBars.None;
           this.txtURL.Size = new System.Drawing.Size(605, 28);
           // 
           // 
           // 
           this.txtURL.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
           this.txtURL.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
           this.txtURL.SkinTxt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.txtURL.SkinTxt.Location = new System.Drawing.Point(5, 5);
           this.txtURL.SkinTxt.Name = "BaseText";
           this.txtURL.SkinTxt.Size = new System.Drawing.Size(595, 16);
           this.txtURL.SkinTxt.TabIndex = 0;
           this.txtURL.SkinTxt.Text = "https://www.videovendor.example/youtubehddownloaderhome.html";
           this.txtURL.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
           this.txtURL.SkinTxt.WaterText = "";
           this.txtURL.TabIndex = 0;
           this.txtURL.Text = "https://www.videovendor.example/youtubehddownloaderhome.html";
           this.txtURL.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
           this.txtURL.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
           this.txtURL.WaterText = "";
           this.txtURL.WordWrap = true;
           this.txtURL.Click += new System.EventHandler(this.txtURL_Click);
           // 
           // cmdForward
           // 
           this.cmdForward.BackColor = System.Drawing.Color.Transparent;
           this.cmdForward.BaseColor = System.Drawing.Color.Transparent;
           this.cmdForward.BorderColor = System.Drawing.Color.Transparent;
           this.cmdForward.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.cmdForward.Dock = System.Windows.Forms.DockStyle.Left;
           this.cmdForward.DownBack = null;
           this.cmdForward.DownBaseColor = System.Drawing.Color.Transparent;
           this.cmdForward.FadeGlow = false;
           this.cmdForward.Image = global::YouTubeDownloader.Properties.Resources.forward;
           this.cmdForward.IsDrawBorder = false;
           this.cmdForward.IsDrawGlass = false;
           this.cmdForward.Location = new System.Drawing.Point(35, 0);
           this.cmdForward.MouseBack = null;
           this.cmdForward.MouseBaseColor = System.Drawing.Color.Silver;
           this.cmdForward.Name = "cmdForward";
           this.cmdForward.NormlBack = null;
           this.cmdForward.Radius = 5;
           this.cmdForward.RoundStyle = CCWin.SkinClass.RoundStyle.All;
           this.cmdForward.Size = new System.Drawing.Size(35, 27);
           this.cmdForward.TabIndex = 15;
           this.cmdForward.UseVisualStyleBackColor = false;
           this.cmdForward.Click += new System.EventHandler(this.cmdForward_Click);
           // 
           // cmdBack
           // 
           this.cmdBack.BackColor = System.Drawing.Color.Transparent;
           this.cmdBack.BaseColor = System.Drawing.Color.Transparent;
           this.cmdBack.BorderColor = System.Drawing.Color.Transparent;
           this.cmdBack.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.cmdBack.Dock = System.Windows.Forms.DockStyle.Left;
           this.cmdBack.DownBack = null;
           this.cmdBack.DownBaseColor = System.Drawing.Color.Transparent;
           this.cmdBack.FadeGlow = false;
           this.cmdBack.Image = global::YouTubeDownloader.Properties.Resources.back;
           this.cmdBack.IsDrawBorder = false;
           this.cmdBack.IsDrawGlass = false;
           this.cmdBack.Location = new System.Drawing.Point(0, 0);
           this.cmdBack.MouseBack = null;
           this.cmdBack.MouseBaseColor = System.Drawing.Color.Silver;
           this.cmdBack.Name = "cmdBack";
           this.cmdBack.NormlBack = null;
           this.cmdBack.Radius = 5;
           this.cmdBack.RoundStyle = CCWin.SkinClass.RoundStyle.All;
           this.cmdBack.Size = new System.Drawing.Size(35, 27);
           this.cmdBack.TabIndex = 16;
           this.cmdBack.UseVisualStyleBackColor = false;
           this.cmdBack.Click += new System.EventHandler(this.cmdBack_Click);
           // 
           // cmdGo
           // 
           this.cmdGo.BackColor = System.Drawing.Color.Transparent;
           this.cmdGo.BaseColor = System.Drawing.Color.Transparent;
           this.cmdGo.BorderColor = System.Drawing.Color.Transparent;
           this.cmdGo.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.cmdGo.Dock = System.Windows.Forms.DockStyle.Right;
           this.cmdGo.DownBack = null;
           this.cmdGo.DownBaseColor = System.Drawing.Color.Transparent;
           this.cmdGo.FadeGlow = false;
           this.cmdGo.Image = global::YouTubeDownloader.Properties.Resources.go;
           this.cmdGo.InnerBorderColor = System.Drawing.Color.Transparent;
           this.cmdGo.IsDrawBorder = false;
           this.cmdGo.IsDrawGlass = false;
           this.cmdGo.Location = new System.Drawing.Point(675, 0);
           this.cmdGo.MouseBack = null;
           this.cmdGo.MouseBaseColor = System.Drawing.Color.Silver;
           this.cmdGo.Name = "cmdGo";
           this.cmdGo.NormlBack = null;
           this.cmdGo.Radius = 5;
           this.cmdGo.Size = new System.Drawing.Size(35, 27);
           this.cmdGo.TabIndex = 8;
           this.cmdGo.UseVisualStyleBackColor = false;
           this.cmdGo.Click += new System.EventHandler(this.cmdGo_Click_1);
           // 
           // cmdRefresh
           // 
           this.cmdRefresh.BackColor = System.Drawing.Color.Transparent;
           this.cmdRefresh.BaseColor = System.Drawing.Color.Transparent;
           this.cmdRefresh.BorderColor = System.Drawing.Color.Transparent;
           this.cmdRefresh.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.cmdRefresh.Dock = System.Windows.Forms.DockStyle.Right;
           this.cmdRefresh.DownBack = null;
           this.cmdRefresh.DownBaseColor = System.Drawing.Color.Transparent;
           this.cmdRefresh.FadeGlow = false;
           this.cmdRefresh.Image = global::YouTubeDownloader.Properties.Resources.refresh;
           this.cmdRefresh.IsDrawBorder = false;
           this.cmdRefresh.IsDrawGlass = false;
           this.cmdRefresh.Location = new System.Drawing.Point(710, 0);
           this.cmdRefresh.MouseBack = null;
           this.cmdRefresh.MouseBaseColor = System.Drawing.Color.Silver;
           this.cmdRefresh.Name = "cmdRefresh";
           this.cmdRefresh.NormlBack = null;
           this.cmdRefresh.Radius = 5;
           this.cmdRefresh.Size = new System.Drawing.Size(35, 27);
           this.cmdRefresh.TabIndex = 17;
           this.cmdRefresh.UseVisualStyleBackColor = false;
           this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
           // 
           // cmdTasks
           // 
           this.cmdTasks.BackColor = System.Drawing.Color.Transparent;
           this.cmdTasks.BaseColor = System.Drawing.Color.Transparent;
           this.cmdTasks.BorderColor = System.Drawing.Color.Transparent;
           this.cmdTasks.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.cmdTasks.Dock = System.Windows.Forms.DockStyle.Right;
           this.cmdTasks.DownBack = null;
           this.cmdTasks.DownBaseColor = System.Drawing.Color.Transparent;
           this.cmdTasks.FadeGlow = false;
           this.cmdTasks.Image = global::YouTubeDownloader.Properties.Resources.downloaded;
           this.cmdTasks.IsDrawBorder = false;
           this.cmdTasks.IsDrawGlass = false;
           this.cmdTasks.Location = new System.Drawing.Point(745, 0);
           this.cmdTasks.MouseBack = null;
           this.cmdTasks.MouseBaseColor = System.Drawing.Color.Silver;
           this.cmdTasks.Name = "cmdTasks";
           this.cmdTasks.NormlBack = null;
           this.cmdTasks.Radius = 5;
           this.cmdTasks.Size = new System.Drawing.Size(35, 27);
           this.cmdTasks.TabIndex = 18;
           this.cmdTasks.UseVisualStyleBackColor = false;
           this.cmdTasks.Click += new System.EventHandler(this.cmdTasks_Click);
           // 
           // panelBrowser
           // 
           this.panelBrowser.BackColor = System.Drawing.Color.Transparent;
           this.panelBrowser.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.panelBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
           this.panelBrowser.DownBack = null;
           this.panelBrowser.Location = new System.Drawing.Point(2, 132);
           this.panelBrowser.MouseBack = null;
           this.panelBrowser.Name = "panelBrowser";
           this.panelBrowser.NormlBack = null;
           this.panelBrowser.Size = new System.Drawing.Size(780, 382);
           this.panelBrowser.TabIndex = 2;
           // 
           // panelButtons
           // 
           this.panelButtons.BackColor = System.Drawing.Color.Transparent;
           this.panelButtons.Controls.Add(this.cmdAdd);
           this.panelButtons.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.panelButtons.Dock = System.Windows.Forms.DockStyle.Top;
           this.panelButtons.DownBack = null;
           this.panelButtons.Location = new System.Drawing.Point(2, 57);
           this.panelButtons.MouseBack = null;
           this.panelButtons.Name = "panelButtons";
           this.panelButtons.NormlBack = null;
           this.panelButtons.Size = new System.Drawing.Size(780, 44);
           this.panelButtons.TabIndex = 3;
           this.panelButtons.Visible = false;
           // 
           // cmdAdd
           // 
           this.cmdAdd.BackColor = System.Drawing.Color.Transparent;
           this.cmdAdd.BaseColor = System.Drawing.Color.Silver;
           this.cmdAdd.BorderColor = System.Drawing.Color.Gray;
           this.cmdAdd.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.cmdAdd.Dock = System.Windows.Forms.DockStyle.Left;
           this.cmdAdd.DownBack = null;
           this.cmdAdd.DownBaseColor = System.Drawing.Color.Gray;
           this.cmdAdd.Location = new System.Drawing.Point(0, 0);
           this.cmdAdd.MouseBack = null;
           this.cmdAdd.MouseBaseColor = System.Drawing.Color.Gray;
           this.cmdAdd.Name = "cmdAdd";
           this.cmdAdd.NormlBack = null;
           this.cmdAdd.Radius = 5;
           this.cmdAdd.RoundStyle = CCWin.SkinClass.RoundStyle.All;
           this.cmdAdd.Size = new System.Drawing.Size(83, 44);
           this.cmdAdd.TabIndex = 13;
           this.cmdAdd.Text = "Add New";
           this.cmdAdd.UseVisualStyleBackColor = false;
           this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
           // 
           // menuStrip1
           // 
           this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.browseToolStripMenuItem,
            this.lanItem,
            this.taskToolStripMenuItem,
            this.aboutToolStripMenuItem
            });
           this.menuStrip1.Location = new System.Drawing.Point(2, 32);
           this.menuStrip1.Name = "menuStrip1";
           this.menuStrip1.Size = new System.Drawing.Size(780, 25);
           this.menuStrip1.TabIndex = 4;
           this.menuStrip1.Text = "menuStrip1";
           // 
           // fileToolStripMenuItem
           // 
           this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadListToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem
            });
           this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
           this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
           this.fileToolStripMenuItem.Text = "File";
           // 
           // downloadListToolStripMenuItem
           // 
           this.downloadListToolStripMenuItem.Name = "downloadListToolStripMenuItem";
           this.downloadListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
           this.downloadListToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
           this.downloadListToolStripMenuItem.Text = "Download List";
           this.downloadListToolStripMenuItem.Click += new System.EventHandler(this.downloadListToolStripMenuItem_Click);
           // 
           // toolStripMenuItem1
           // 
           this.toolStripMenuItem1.Name = "toolStripMenuItem1";
           this.toolStripMenuItem1.Size = new System.Drawing.Size(201, 6);
           // 
           // exitToolStripMenuItem
           // 
           this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
           this.exitToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
           this.exitToolStripMenuItem.Text = "Exit";
           this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
           // 
           // browseToolStripMenuItem
           // 
           this.browseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rereshToolStripMenuItem,
            this.forwardToolStripMenuItem,
            this.backwardToolStripMenuItem});
           this.browseToolStripMenuItem.Name = "browseToolStripMenuItem";
           this.browseToolStripMenuItem.Size = new System.Drawing.Size(63, 21);
           this.browseToolStripMenuItem.Text = "Browse";
           // 
           // rereshToolStripMenuItem
           // 
           this.rereshToolStripMenuItem.Name = "rereshToolStripMenuItem";
           this.rereshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
           this.rereshToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
           this.rereshToolStripMenuItem.Text = "Refresh";
           this.rereshToolStripMenuItem.Click += new System.EventHandler(this.rereshToolStripMenuItem_Click);
           // 
           // forwardToolStripMenuItem
           // 
           this.forwardToolStripMenuItem.Name = "forwardToolStripMenuItem";
           this.forwardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
           this.forwardToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
           this.forwardToolStripMenuItem.Text = "Forward";
           this.forwardToolStripMenuItem.Click += new System.EventHandler(this.forwardToolStripMenuItem_Click);
           // 
           // backwardToolStripMenuItem
           // 
           this.backwardToolStripMenuItem.Name = "backwardToolStripMenuItem";
           this.backwardToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
           this.backwardToolStripMenuItem.Size = new System.Drawing.Size(178, 22);
           this.backwardToolStripMenuItem.Text = "Backward";
           this.backwardToolStripMenuItem.Click += new System.EventHandler(this.backwardToolStripMenuItem_Click);
           // 
           // taskToolStripMenuItem
           // 
           this.taskToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDownloadTaskItem,
            this.test2ToolStripMenuItem});
           this.taskToolStripMenuItem.Name = "taskToolStripMenuItem";
           this.taskToolStripMenuItem.Size = new System.Drawing.Size(53, 21);
           this.taskToolStripMenuItem.Text = "Tasks";
           this.taskToolStripMenuItem.Visible = false;
           // 
           // newDownloadTaskItem
           // 
           this.newDownloadTaskItem.Name = "newDownloadTaskItem";
           this.newDownloadTaskItem.Size = new System.Drawing.Size(152, 22);
           this.newDownloadTaskItem.Text = "Test";
           this.newDownloadTaskItem.Click += new System.EventHandler(this.newDownloadTaskItem_Click);
           // 
           // test2ToolStripMenuItem
           // 
           this.test2ToolStripMenuItem.Name = "test2ToolStripMenuItem";
           this.test2ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
           this.test2ToolStripMenuItem.Text = "test2";
           this.test2ToolStripMenuItem.Click += new System.EventHandler(this.test2ToolStripMenuItem_Click);
           // 
           // aboutToolStripMenuItem
           // 
           this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1,
            this.devToolStripMenuItem});
           this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
           this.aboutToolStripMenuItem.Size = new System.Drawing.Size(55, 21);
           this.aboutToolStripMenuItem.Text = "About";
           // 
           // aboutToolStripMenuItem1
           // 
           this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
           this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(155, 22);
           this.aboutToolStripMenuItem1.Text = "About";
           this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
           // 
           // devToolStripMenuItem
           // 
           this.devToolStripMenuItem.Name = "devToolStripMenuItem";
           this.devToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F12)));
           this.devToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
           this.devToolStripMenuItem.Text = "Dev";
           this.devToolStripMenuItem.Visible = false;
           this.devToolStripMenuItem.Click += new System.EventHandler(this.devToolStripMenuItem_Click);
           // 
           // PanelBottom
           // 
           this.PanelBottom.BackColor = System.Drawing.Color.Transparent;
           this.PanelBottom.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
           this.PanelBottom.Controls.Add(this.downloadPb);
           this.PanelBottom.Controls.Add(this.lblTasks);
           this.PanelBottom.Controls.Add(this.lblPb);
           this.PanelBottom.Controls.Add(this.cmdDownload);
           this.PanelBottom.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.PanelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
           this.PanelBottom.DownBack = null;
           this.PanelBottom.ForeColor = System.Drawing.Color.Silver;
           this.PanelBottom.Location = new System.Drawing.Point(2, 514);
           this.PanelBottom.MouseBack = null;
           this.PanelBottom.Name = "PanelBottom";
           this.PanelBottom.NormlBack = null;
           this.PanelBottom.Size = new System.Drawing.Size(780, 44);
           this.PanelBottom.TabIndex = 5;
           // 
           // downloadPb
           // 
           this.downloadPb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left )));
           this.downloadPb.Back = null;
           this.downloadPb.BackColor = System.Drawing.Color.Transparent;
           this.downloadPb.BarBack = null;
           this.downloadPb.BarRadiusStyle = CCWin.SkinClass.RoundStyle.All;
           this.downloadPb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.downloadPb.FormatString = "{0:0%}";
           this.downloadPb.Location = new System.Drawing.Point(360, 10);
           this.downloadPb.Name = "downloadPb";
           this.downloadPb.RadiusStyle = CCWin.SkinClass.RoundStyle.All;
           this.downloadPb.Size = new System.Drawing.Size(276, 22);
           this.downloadPb.TabIndex = 12;
           this.downloadPb.TrackFore = System.Drawing.Color.SteelBlue;
           // 
           // lblTasks
           // 
           this.lblTasks.BackColor = System.Drawing.Color.Transparent;
           this.lblTasks.BorderColor = System.Drawing.Color.White;
           this.lblTasks.Cursor = System.Windows.Forms.Cursors.Hand;
           this.lblTasks.Dock = System.Windows.Forms.DockStyle.Right;
           this.lblTasks.Font = new System.Drawing.Font("Verdana", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.lblTasks.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.lblTasks.Location = new System.Drawing.Point(642, 0);
           this.lblTasks.Name = "lblTasks";
           this.lblTasks.Size = new System.Drawing.Size(136, 42);
           this.lblTasks.TabIndex = 13;
           this.lblTasks.Text = "View Downloads";
           this.lblTasks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           this.lblTasks.Click += new System.EventHandler(this.lblTasks_Click);
           // 
           // lblPb
           // 
           this.lblPb.BackColor = System.Drawing.Color.Transparent;
           this.lblPb.BorderColor = System.Drawing.Color.White;
           this.lblPb.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.lblPb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
           this.lblPb.Location = new System.Drawing.Point(265, 13);
           this.lblPb.Name = "lblPb";
           this.lblPb.Size = new System.Drawing.Size(89, 17);
           this.lblPb.TabIndex = 11;
           this.lblPb.Text = "Progress:";
           this.lblPb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
           // 
           // cmdDownload
           // 
           this.cmdDownload.BackColor = System.Drawing.Color.Transparent;
           this.cmdDownload.BackgroundImage = global::YouTubeDownloader.Properties.Resources._64;
           this.cmdDownload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
           this.cmdDownload.BaseColor = System.Drawing.Color.Silver;
           this.cmdDownload.BorderColor = System.Drawing.Color.DarkGray;
           this.cmdDownload.BorderInflate = new System.Drawing.Size(1, 1);
           this.cmdDownload.ControlState = CCWin.SkinClass.ControlState.Normal;
           this.cmdDownload.Dock = System.Windows.Forms.DockStyle.Left;
           this.cmdDownload.DownBack = null;
           this.cmdDownload.DownBaseColor = System.Drawing.Color.DodgerBlue;
           this.cmdDownload.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.cmdDownload.ForeColor = System.Drawing.Color.Black;
           this.cmdDownload.GlowColor = System.Drawing.Color.DodgerBlue;
           this.cmdDownload.Image = global::YouTubeDownloader.Properties.Resources.down1;
           this.cmdDownload.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
           this.cmdDownload.ImageSize = new System.Drawing.Size(32, 32);
           this.cmdDownload.InnerBorderColor = System.Drawing.Color.White;
           this.cmdDownload.Location = new System.Drawing.Point(0, 0);
           this.cmdDownload.MouseBack = null;
           this.cmdDownload.MouseBaseColor = System.Drawing.Color.CornflowerBlue;
           this.cmdDownload.Name = "cmdDownload";
           this.cmdDownload.NormlBack = null;
           this.cmdDownload.Radius = 5;
           this.cmdDownload.RoundStyle = CCWin.SkinClass.RoundStyle.All;
           this.cmdDownload.Size = new System.Drawing.Size(221, 42);
           this.cmdDownload.TabIndex = 10;
           this.cmdDownload.Text = "        Download the Video";
           this.cmdDownload.UseVisualStyleBackColor = false;
           this.cmdDownload.Click += new System.EventHandler(this.cmdDownload_Click);
           // 
           // timerPb
           // 
           this.timerPb.Enabled = true;
           this.timerPb.Interval = 1000;
           this.timerPb.Tick += new System.EventHandler(this.timerPb_Tick);
           // 
           // timerAni
           // 
           this.timerAni.Interval = 500;
           this.timerAni.Tick += new System.EventHandler(this.timerAni_Tick);
           // 
           // lanItem
           // 
           this.lanItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.enItem,
            this.frItem});
           this.lanItem.Name = "lanItem";
           this.lanItem.Size = new System.Drawing.Size(83, 21);
           this.lanItem.Text = "Languages";
           // 
           // frItem
           // 
           this.frItem.Name = "frItem";
           this.frItem.Size = new System.Drawing.Size(152, 22);
           this.frItem.Text = "Français";
           this.frItem.Click += new System.EventHandler(this.frItem_Click);
           // 
           // enItem
           // 
           this.enItem.Name = "enItem";
           this.enItem.Size = new System.Drawing.Size(152, 22);
           this.enItem.Text = "English";
           this.enItem.Click += new System.EventHandler(this.enItem_Click);
           // 
           // Form1
           // 
           this.AcceptButton = this.cmdGo;
           this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
           this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
           this.BorderColor = System.Drawing.Color.Gray;
           this.BorderRectangle = new System.Drawing.Rectangle(5, 5, 5, 5);
           this.CaptionFont = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.ClientSize = new System.Drawing.Size(784, 562);
           this.Controls.Add(this.panelBrowser);
           this.Controls.Add(this.pb);
           this.Controls.Add(this.panelURL);
           this.Controls.Add(this.panelButtons);
           this.Controls.Add(this.menuStrip1);
           this.Controls.Add(this.PanelBottom);
           this.EffectWidth = 5;
           this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
           this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
           this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
           this.Name = "Form1";
           this.Padding = new System.Windows.Forms.Padding(-2, 0, -2, 0);
           this.Radius = 5;
           this.Text = "YouTube HD Downloader";
           this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
           this.Load += new System.EventHandler(this.Form1_Load);
           this.ResizeEnd += new System.EventHandler(this.Form1_ResizeEnd);
           this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
           this.panelURL.ResumeLayout(false);
           this.panelButtons.ResumeLayout(false);
           this.menuStrip1.ResumeLayout(false);
           this.menuStrip1.PerformLayout();
           this.PanelBottom.ResumeLayout(false);
           this.ResumeLayout(false);
           this.PerformLayout();

        }
        /// <summary>
        /// components holds the three timers created with it in InitializeComponent, so they are
        /// disposed here before the base form disposes itself and its child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// True while a load is in progress. cmdRefresh_Click then stops instead of reloading, and
        /// the button shows the stop image.
        /// </summary>
        public static bool IsStop = true;
        /// <summary>
        /// Static, so it is shared by every instance; Form1_Load replaces it with a new ToolTip
        /// each time a form loads.
        /// </summary>
        public static ToolTip toolTip1;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The thin bar under the address line; timerPro_Tick raises it step by step, and the end
        /// of a load sets it to 100 and then back to 0.
        /// </summary>
        private CCWin.SkinControl.SkinProgressBar pb;
        /// <summary>
        /// Starts at 10 ms; timerPro_Tick lengthens the interval as the bar rises, and
        /// OnLoadingStateChanged and cmdRefresh_Click put it back to 10.
        /// </summary>
        private System.Windows.Forms.Timer timerPro;
        private CCWin.SkinControl.SkinPanel panelURL;
        private CCWin.SkinControl.SkinTextBox txtURL;
        private CCWin.SkinControl.SkinPanel panelBrowser;
        private CCWin.SkinControl.SkinButton cmdGo;
        private CCWin.SkinControl.SkinPanel panelButtons;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem taskToolStripMenuItem;
        private ToolStripMenuItem newDownloadTaskItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        private ToolStripMenuItem browseToolStripMenuItem;
        private ToolStripMenuItem rereshToolStripMenuItem;
        private ToolStripMenuItem forwardToolStripMenuItem;
        private ToolStripMenuItem backwardToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem1;
        private CCWin.SkinControl.SkinButton cmdAdd;
        private CCWin.SkinControl.SkinButton cmdForward;
        private CCWin.SkinControl.SkinButton cmdBack;
        private CCWin.SkinControl.SkinButton cmdRefresh;
        private CCWin.SkinControl.SkinPanel PanelBottom;
        private CCWin.SkinControl.SkinButton cmdDownload;
        private CCWin.SkinControl.SkinButton cmdTasks;
        private CCWin.SkinControl.SkinProgressBar downloadPb;
        private CCWin.SkinControl.SkinLabel lblPb;
        private CCWin.SkinControl.SkinLabel lblTasks;
        /// <summary>
        /// Enabled in the designer, so polling of the download files starts as soon as the form
        /// exists and repeats every 1000 ms.
        /// </summary>
        private Timer timerPb;
        private ToolStripMenuItem test2ToolStripMenuItem;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem downloadListToolStripMenuItem;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// Ticks every 500 ms, and only OnAddressChanged turns it on or off, depending on whether a
        /// watch page is shown.
        /// </summary>
        private Timer timerAni;
        /// <summary>
        /// Created in InitBrowser; every navigation handler calls it, so none of them may run on an
        /// instance where InitBrowser was not called.
        /// </summary>
        public ChromiumWebBrowser wb;
        public SampleLifeSpanHandler lifeSpan;
        /// <summary>
        /// Always reallocated as 12 slots in Form1_Load; with English kept, every slot stays null.
        /// </summary>
        public static string[] lan;
        /// <summary>
        /// Changed only by Form1_Load, to "fr"; Form1_FormClosing reads it to choose the exit
        /// prompt.
        /// </summary>
        public static string curlan = "en";
        /// <summary>
        /// newDownloadTaskItem_Click calls its showCount after each wb.Find and keeps looping while
        /// that returns more than 0.
        /// </summary>
        public CefFindHandler cFind;
        private ToolStripMenuItem devToolStripMenuItem;
        private ToolStripMenuItem lanItem;
        private ToolStripMenuItem frItem;
        private ToolStripMenuItem enItem;
        /// <summary>
        /// InitializeComponent comes first because InitBrowser adds the browser to panelBrowser,
        /// which InitializeComponent creates.
        /// </summary>
        public Form1() {
            InitializeComponent();
            InitBrowser();
        }
        /// <summary>
        /// Cef.Initialize has to run before any ChromiumWebBrowser is created, and CefSharp allows
        /// it only once per process. The refresh button starts as stop because the first page
        /// begins loading immediately.
        /// </summary>
        public void InitBrowser() {
            // Default settings; no cache folder is set here.
            var settings = new CefSharp.CefSettings();
            Cef.Initialize(settings);
            // The start page is fixed here, not read from txtURL, although the designer puts the
            // same address in the box.
            wb = new ChromiumWebBrowser("https://www.videovendor.example/youtubehddownloaderhome.html");
            this.panelBrowser.Controls.Add(wb);
            cFind = new CefFindHandler();
            lifeSpan = new SampleLifeSpanHandler();
            // Its OnBeforeContextMenu clears the menu model, so right-clicking inside the page
            // shows no menu.
            MyCustomMenuHandler rightMenu = new MyCustomMenuHandler();
            wb.LifeSpanHandler = lifeSpan;
            wb.FindHandler = cFind;
            wb.Dock = DockStyle.Fill;
            wb.LoadingStateChanged += OnLoadingStateChanged;
            wb.AddressChanged +=OnAddressChanged;
            wb.MenuHandler = rightMenu;
            this.cmdRefresh.Image = Properties.Resources.stop;
            // Starts the progress animation for the first page; OnLoadingStateChanged turns it off
            // when that load ends.
            this.timerPro.Enabled = true;
        }
        /// <summary>
        /// The browser raises this on its own thread, so it is handed to the form's thread. Every
        /// address change restarts the fake progress and makes the refresh button stop, as a link
        /// in the page starts a load too. The download button blinks only on
        /// pages whose address contains "youtube.com/watch?v=", compared case-insensitively. When
        /// blinking stops, the font is forced back to regular, because the blink may have left it
        /// bold.
        /// </summary>
        private void OnAddressChanged(object sender, AddressChangedEventArgs args) {
            // BeginInvoke queues the same call with the same arguments on the form's thread and
            // returns at once, so the browser's thread is not held up.
            if (this.InvokeRequired) { this.BeginInvoke((Action)(() => OnAddressChanged(sender, args))); return; }
            // The box follows the browser, so whatever the user had typed is replaced on each
            // address change.
            this.txtURL.Text = wb.Address;
            this.timerPro.Enabled = true;
            this.pb.Visible = true;
            this.cmdRefresh.Image = Properties.Resources.stop;
            IsStop = true;
            if (this.txtURL.Text.ToLower().Contains("youtube.com/watch?v=")) {
                this.timerAni.Enabled = true;
            } else {
                this.timerAni.Enabled = false;
                this.cmdDownload.Font = new System.Drawing.Font(this.cmdDownload.Font, System.Drawing.FontStyle.Regular);
            }
        }
        /// <summary>
        /// Opens the popup's address in this browser instead of a new window.
        /// </summary>
        public virtual bool OnBeforePopup(IWebBrowser browser, string url, ref int x, ref int y, ref int width, ref int height) {
            // Same behaviour as SampleLifeSpanHandler.OnBeforePopup, which InitBrowser installs on
            // wb as its LifeSpanHandler.
            browser.Load(url);
            return true;
        }
        public virtual void OnBeforeClose(IWebBrowser browser) {
        }
        /// <summary>
        /// Raised on the browser's thread and handed to the form's, like OnAddressChanged. Only
        /// the end of loading matters here. The bar is set to 100 and DoEvents runs twice so
        /// the full bar is painted before it drops back to 0. The interval is reset to 10 so the
        /// next load starts fast again. IsStop false switches the refresh button back to reload.
        /// </summary>
        private void OnLoadingStateChanged(object sender, LoadingStateChangedEventArgs args) {
            if (this.InvokeRequired) { this.BeginInvoke((Action)(() => OnLoadingStateChanged(sender, args))); return; }
            // The start of a load is ignored here; OnAddressChanged, cmdGo_Click_1 and
            // cmdRefresh_Click handle that side.
            if (args.IsLoading == false) {
                this.cmdRefresh.Image = Properties.Resources.refresh;
                IsStop = false;
                this.timerPro.Enabled = false;
                this.pb.Value = 100;
                Application.DoEvents();
                Application.DoEvents();
                this.timerPro.Interval = 10;
                this.pb.Value = 0;
            }
        }
        /// <summary>
        /// Simulated page-load progress, since the browser reports no real percentage here. It
        /// climbs by 1 per tick and stops at 95 until loading ends. The interval grows from 10 to
        /// 50, then 500, then 1000 ms past 50, 70 and 80. The checks run in that order, so the
        /// highest threshold passed wins. At 10 ms per step the bar reaches 51 in about half a
        /// second, and then it slows sharply.
        /// </summary>
        private void timerPro_Tick(object sender, EventArgs e) {
            // Trace: the tick that reaches 51 sets 50 ms, 71 sets 500 ms and 81 sets 1000 ms; from
            // 81 to 95 takes 14 ticks, about 14 seconds, and then the bar holds at 95.
            if (this.pb.Value < 95) this.pb.Value = this.pb.Value + 1;
            if (this.pb.Value > 50) {
                this.timerPro.Interval = 50;
            }
            if (this.pb.Value > 70) {
                this.timerPro.Interval = 500;
            }
            if (this.pb.Value > 80) {
                this.timerPro.Interval = 1000;
            }
        }
        /// <summary>
        /// Set in Form1_Load and used by timerPb_Tick as the caption prefix; there is no separator,
        /// so the file name follows the title directly.
        /// </summary>
        public static string formTitle;
        /// <summary>
        /// Shows the first argument and ends the process without showing the form. args must hold
        /// at least one element, or args[0] throws.
        /// </summary>
        public Form1(string[] args) {
            // InitializeComponent still runs, so the timers are created, but InitBrowser is not
            // called and wb stays null.
            InitializeComponent();
            MessageBox.Show(args[0]);
            System.Environment.Exit(0);
        }
        /// <summary>
        /// Sizes the window to the primary work area minus 100 in each direction and places it at
        /// 50,50, leaving a 50-pixel margin all round. The bottom bar is then laid out: the
        /// progress label sits 10 px right of the download button, and the bar fills the space up
        /// to 10 px before the View Downloads label.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            // Example: a 1920 x 1040 work area gives a window of 1820 x 940 placed at 50,50.
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width-100;
            this.Height = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height-100;
            this.Top = 50;
            this.Left = 50;
            // With the designer sizes, lblPb lands at 0 + 221 + 10 = 231 and downloadPb at 231 +
            // 89 + 10 = 330; the bar's width then depends on where the right-docked lblTasks sits.
            this.lblPb.Left = this.cmdDownload.Left + this.cmdDownload.Width+10;
            this.downloadPb.Left = this.lblPb.Left + this.lblPb.Width+10 ;
            this.downloadPb.Width = this.lblTasks.Left - this.downloadPb.Left-10  ;
            // Created here rather than in the constructor, so toolTip1 is null until the first
            // form has loaded.
            toolTip1 = new ToolTip();
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 20;
            toolTip1.ReshowDelay = 20;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(this.cmdForward, "Go Forward");
            toolTip1.SetToolTip(this.cmdRefresh, "Refresh/Stop");
            toolTip1.SetToolTip(this.cmdBack, "Go Back");
            toolTip1.SetToolTip(this.cmdForward, "Go Forward");
            toolTip1.SetToolTip(this.cmdDownload, "Download the Video on the Current Page");
            toolTip1.SetToolTip(this.cmdGo, "Go to the URL");
            toolTip1.SetToolTip(this.lblTasks, "View Downloading Tasks");
            toolTip1.SetToolTip(this.cmdTasks, "View Downloading Tasks");
            formTitle = "YouTube HD Downloader";
            // Twelve slots, one per translated string. The first line of yhdlan.ini picks the
            // language. Only "fr" changes anything, and English is kept otherwise.
            lan = new string[12];
            // The same AppData path is written by enItem_Click and frItem_Click; without the file,
            // English stays in place.
            if (System.IO.File.Exists(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\yhdlan.ini")) {
                System.IO.StreamReader sr1 = System.IO.File.OpenText(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\yhdlan.ini");
                // Only the first line counts and must equal "fr" exactly, so "FR" or "fr " keep
                // English; an empty file gives null, which also keeps English.
                String lan2 = sr1.ReadLine();
                sr1.Close();
                if (lan2 == "fr") {
                    // fr2.ini is read from the program folder, not from AppData, and OpenText
                    // throws FileNotFoundException when it is absent.
                    System.IO.StreamReader sr = System.IO.File.OpenText(System.IO.Path.Combine(Application.StartupPath, "fr2.ini"));
                    String txtline = sr.ReadLine();
                    int idline = 0;
                    // Each line of fr2.ini fills the next slot. More than 12 lines throws
                    // IndexOutOfRangeException. Fewer lines leave later slots null.
                    while (txtline != null) {
                        lan[idline] = txtline;
                        txtline = sr.ReadLine();
                        idline = idline + 1;

                    }
                    sr.Close();
                    // Set only after the whole file has been read, so the exit prompt turns French
                    // only when the strings loaded.
                    curlan = "fr";
                    // Slot order in fr2.ini: 0 File, 1 Download List, 2 Exit, 3 Browse, 4 Refresh,
                    // 5 Forward, 6 Backward, 7 About (used by both About items), 8 download
                    // button, 9 progress label, 10 View Downloads, 11 Languages.
                    fileToolStripMenuItem.Text = lan[0];
                    downloadListToolStripMenuItem.Text = lan[1];
                    exitToolStripMenuItem.Text = lan[2];
                    browseToolStripMenuItem.Text = lan[3];
                    rereshToolStripMenuItem.Text = lan[4];
                    forwardToolStripMenuItem.Text = lan[5];
                    backwardToolStripMenuItem.Text = lan[6];
                    aboutToolStripMenuItem1.Text = lan[7];
                    aboutToolStripMenuItem.Text = lan[7];
                    this.cmdDownload.Text = lan[8];
                    this.lblPb.Text = lan[9];
                    this.lblTasks.Text = lan[10];
                    lanItem.Text = lan[11];
                    // These tooltips use fixed French text, while the back and forward tooltips
                    // reuse slots 6 and 5 from fr2.ini.
                    toolTip1.SetToolTip(this.cmdRefresh, "Actualiser / Arrêter");
                    toolTip1.SetToolTip(this.cmdBack, lan[6]);
                    toolTip1.SetToolTip(this.cmdForward, lan[5]);
                    toolTip1.SetToolTip(this.cmdDownload, "Télécharger la vidéo sur la page actuelle");
                    toolTip1.SetToolTip(this.cmdGo, "Aller à l'URL");
                    toolTip1.SetToolTip(this.lblTasks, "Afficher les tâches de téléchargement");
                    toolTip1.SetToolTip(this.cmdTasks, "Afficher les tâches de téléchargement");


                }
            }
        }
        /// <summary>
        /// Marks a load as in progress so the refresh button acts as stop until
        /// OnLoadingStateChanged reports the end.
        /// </summary>
        private void cmdGo_Click_1(object sender, EventArgs e) {
            this.timerPro.Enabled = true;
            this.pb.Visible = true;
            this.cmdRefresh.Image = Properties.Resources.stop;
            IsStop = true;
            // The text goes to wb.Load as typed; no scheme is added here.
            wb.Load(this.txtURL.Text);
        }
        /// <summary>
        /// Toggles on IsStop. When idle, it reloads and shows the stop image with the fake
        /// progress. During a load, it stops the browser and finishes the bar the same way
        /// OnLoadingStateChanged does.
        /// </summary>
        private void cmdRefresh_Click(object sender, EventArgs e) {
            if (IsStop == false) {
                IsStop = true;
                this.cmdRefresh.Image = Properties.Resources.stop;
                this.timerPro.Enabled = true;
                this.pb.Visible = true;
                this.wb.Reload();
            } else {
                IsStop = false;
                this.cmdRefresh.Image = Properties.Resources.refresh;
                this.timerPro.Enabled = false;
                this.pb.Value = 100;
                Application.DoEvents();
                Application.DoEvents();
                this.timerPro.Interval = 10;
                this.pb.Value = 0;
                this.wb.Stop();
            }
        }
        /// <summary>
        /// A side that falls below its minimum, 480 wide or 360 high, is set to it. Then the bottom
        /// bar is laid out again with the same spacing as in Form1_Load. Layout errors are ignored.
        /// </summary>
        private void Form1_ResizeEnd(object sender, EventArgs e) {
            if (this.Width < 480) this.Width = 480;
            if (this.Height < 360) this.Height = 360;
            try {
                this.lblPb.Left = this.cmdDownload.Left + this.cmdDownload.Width + 10;
                this.downloadPb.Left = this.lblPb.Left + this.lblPb.Width + 10;
                this.downloadPb.Width = this.lblTasks.Left - this.downloadPb.Left - 10;
            } catch { }
        }
        private void Form1_SizeChanged(object sender, EventArgs e) {
        }
        private void txtURL_Click(object sender, EventArgs e) {
            // Selecting everything on click lets one click and typing replace the whole address.
            this.txtURL.SkinTxt.SelectAll();
        }
        /// <summary>
        /// 字符串转16进制字符串
        /// </summary>
        public static string Str2Hex(string s) {
            // Empty input returns "". Digits are not zero-padded: "A" (byte 0x41) gives "0x41;"
            // and a newline (0x0a) gives "0xa;".
            string strout = "";
            byte[] bytes = System.Text.Encoding.UTF8.GetBytes(s);
            for (int i = 0; i < bytes.Length; i++) {
                strout += "0x" + (System.Convert.ToString(bytes[i], 16)) + ";";
            }
            return strout;
        }
        /// <summary>
        /// Repeatedly finds the text "1" in the page and replaces the found selection with a fixed
        /// text fragment through JavaScript, until the find handler reports no matches; it then
        /// prints the page to a PDF and shows the count left. The DoEvents calls between steps let
        /// CefSharp callbacks and painting run on the UI thread.
        /// </summary>
        private void newDownloadTaskItem_Click(object sender, EventArgs e) {
            Application.DoEvents();
            // false keeps the current selection while ending the previous find.
            wb.StopFinding(false);
            // Arguments are identifier 0, search text "1", search forward, not case-sensitive, and
            // not a follow-up search.
            wb.Find(0, "1", true, false, false);
            Application.DoEvents();
            cFind.showCount();
            Application.DoEvents();
            wb.Focus();
            // The script builds a range from the current selection, swapping its ends when the
            // selection runs backwards, and replaces the range's contents with a fixed fragment;
            // with no selection, range is null and nothing changes.
            String js = @"var selection = window.getSelection();
if (selection.anchorNode != null && selection.anchorOffset != null && selection.focusNode != null && selection.focusOffset != null)
{
                var range = document.createRange();
range.setStart(selection.anchorNode, selection.anchorOffset);
range.setEnd(selection.focusNode, selection.focusOffset);
if (range.collapsed !== selection.isCollapsed)
{
range.setStart(selection.focusNode, selection.focusOffset);
range.setEnd(selection.anchorNode, selection.anchorOffset);
}
}
else
   var range = null;
if (range != null)
{
var node = range.createContextualFragment('搞2毛3线A');
range.deleteContents();
range.insertNode(node);
} ";
            {
               // Wait blocks the UI thread until the script's result comes back.
               wb.EvaluateScriptAsync(js).Wait();
            }
            Application.DoEvents();
            // Each pass finds the next "1", whose match becomes the selection, and the script then
            // overwrites that selection; the loop ends once showCount returns 0 or less.
            while (cFind.showCount() > 0) {
                wb.Find(0, "1", true, false, false);
                // The caption shows the running match count on each pass.
                this.Text = cFind.showCount().ToString();
                Application.DoEvents();
                wb.StopFinding(false);
                wb.Focus();
                wb.EvaluateScriptAsync(js).Wait();
            }
            this.Text = "Creating PDF";
            // CefSharp takes page sizes in micrometres, so 210000 x 297000 is a 210 x 297 mm page;
            // all four margins are 0 and the output goes to a fixed file at the drive root.
            wb.PrintToPdfAsync(@"C:\out.pdf", new CefSharp.PdfPrintSettings {
                BackgroundsEnabled = true,
                HeaderFooterEnabled = false,
                Landscape = false,
                MarginType = CefPdfPrintMarginType.Custom,
                MarginBottom = 0,
                MarginTop = 0,
                MarginLeft = 0,
                MarginRight = 0,
                PageWidth = 210000,
                PageHeight = 297000
            }).Wait();
            Application.DoEvents();
            wb.Find(0, "1", true, false, false);
            // true clears the selection this time, unlike the earlier calls.
            wb.StopFinding(true);
            this.Text = "Done.";
            Application.DoEvents();
            // The count after one last find, shown to confirm how many matches remain.
            MessageBox.Show("Final left: " + cFind.showCount().ToString());
        }
        private void cmdBack_Click(object sender, EventArgs e) {
            wb.Back();
        }
        private void cmdForward_Click(object sender, EventArgs e) {
            wb.Forward();
        }
        /// <summary>
        /// Polls the helper's temp files once a second. pb.tmp holds a percentage. For example,
        /// "57" shows 57%, and "150" is clamped to 100. An empty file leaves the bar unchanged.
        /// Non-numeric text makes Convert.ToInt16 throw, and the outer catch then skips the rest of
        /// this tick. A missing pb.tmp resets the bar to 0.
        /// </summary>
        private void timerPb_Tick(object sender, EventArgs e) {
            try {
                if (System.IO.File.Exists(@"c:\tmpDownload\pb.tmp")) {
                    // Stays "0" if the read fails, so a locked file shows 0% instead of throwing.
                    String percentText = "0";
                    try {
                        percentText = System.IO.File.ReadAllText(@"c:\tmpDownload\pb.tmp");
                    } catch {
                    }
                    if (percentText.Length > 0) {
                        this.downloadPb.Maximum = 100;
                        // Convert.ToInt16 allows surrounding whitespace, so a file holding
                        // "57\r\n" still parses as 57.
                        int percent = Convert.ToInt16(percentText);
                        if (percent > 100) percent = 100;
                        this.downloadPb.Value = percent;
                    }
                } else {
                    this.downloadPb.Value = 0;
                }
                if (System.IO.File.Exists(@"c:\tmpDownload\downloading.tmp")) {
                    String dName = "";
                    try {
                        dName = System.IO.File.ReadAllText(@"c:\tmpDownload\downloading.tmp");
                    } catch { }
                    // The title becomes formTitle, then the file name, then the percentage. For
                    // example, "YouTube HD Downloader" + "clip.mp4" + "57%". Line breaks from the
                    // file are stripped so the caption stays on one line.
                    if (dName.Length > 0) {
                        // Reads the value just set above, so a missing pb.tmp or a 0% value leaves
                        // the percentage out of the caption.
                        if (downloadPb.Value > 0) {
                            this.Text = formTitle + dName + downloadPb.Value.ToString() + "%";
                            this.Text = this.Text.Replace("\r\n", "");
                            this.Text = this.Text.Replace("\n", "");
                        } else {
                            this.Text = formTitle + dName;
                        }
                    }
                }
            } catch {
            }
        }
        /// <summary>
        /// Reads a fixed local HTML file in 100-byte chunks, decoding each chunk as UTF-8 into sb1,
        /// shows the resulting character count, then opens the same file in the browser.
        /// </summary>
        private void test2ToolStripMenuItem_Click(object sender, EventArgs e) {
            System.Text.StringBuilder sb1 = new System.Text.StringBuilder();
            using (System.IO.FileStream fs = System.IO.File.OpenRead(@"f:\123\pdftohtmlex\ss.html")) {
                long ll = fs.Length;
                int buffersize = 100;
                int pos = 0;
                int redn = 0;
                while (ll > 0) {
                    byte[] buffer = new byte[buffersize];
                    // Position is set to the running total pos, so each read resumes right after
                    // the last one.
                    fs.Position = pos;
                    redn = 0;
                    if (ll < buffersize) {
                        redn = fs.Read(buffer, 0, System.Convert.ToInt32(ll));
                    } else {
                        redn = fs.Read(buffer, 0, buffersize);
                    }
                    // A zero-byte read ends the loop even while ll is still positive.
                    if (redn == 0) break;
                    pos = pos + redn;
                    ll = ll - redn;
                    sb1 = sb1.Append(System.Text.Encoding.UTF8.GetString(buffer, 0, redn));
                }
            }
            MessageBox.Show(sb1.Length.ToString());
            wb.Load(@"f:\123\pdftohtmlex\ss.html");
        }
        private void cmdAdd_Click(object sender, EventArgs e) {

        }
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e) {
            // The end year comes from today's date each time the dialog opens.
            MessageBox.Show(this, "Copyright 2010-" + System.DateTime.Today.Year.ToString() + " @ VideoVendor.example.", "About");
         
        }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            // Application.Exit raises FormClosing, so Form1_FormClosing still asks for
            // confirmation and can cancel the exit.
            Application.Exit();
        }
        private void rereshToolStripMenuItem_Click(object sender, EventArgs e) {
            // The Refresh menu item and F5 re-navigate to the text in the address box through
            // cmdGo_Click_1; they do not call Reload.
            this.cmdGo_Click_1(this.cmdRefresh, null);
        }
        private void forwardToolStripMenuItem_Click(object sender, EventArgs e) {
            // Passes the button as sender and null arguments; cmdForward_Click uses neither.
            this.cmdForward_Click(this.cmdForward, null);
        }
        private void backwardToolStripMenuItem_Click(object sender, EventArgs e) {
            this.cmdBack_Click(this.cmdBack, null);
        }
        /// <summary>
        /// Signals the download helper to show its task list by writing "show" into
        /// c:\tmpDownload\status.tmp. If the file exists, it is written over from the start without
        /// truncation and the method returns. Otherwise the directory and file are created first.
        /// All I/O errors are swallowed, so a failed signal shows nothing to the user.
        /// </summary>
        private void cmdTasks_Click(object sender, EventArgs e) {
            try {
                if (System.IO.File.Exists(@"c:\tmpDownload\status.tmp")) {
                    // Example: if the file holds "close\r\n", writing "show\r\n" over its first
                    // six bytes leaves "show\r\n\n".
                    using (System.IO.FileStream fss = new System.IO.FileStream(@"c:\tmpDownload\status.tmp", System.IO.FileMode.Open, System.IO.FileAccess.Write)) {
                        System.IO.StreamWriter stwp1 = new System.IO.StreamWriter(fss);
                        stwp1.WriteLine("show");
                        stwp1.Flush();
                        stwp1.Close();
                        fss.Close();
                        // Returning inside the using block still closes fss; the creation branch
                        // below runs only when the file was absent.
                        return;
                    }
                }
                if (System.IO.Directory.Exists(@"c:\tmpDownload") == false) {
                    System.IO.Directory.CreateDirectory(@"c:\tmpDownload");
                }
                if (System.IO.File.Exists(@"c:\tmpDownload\status.tmp") == false) {
                    using (System.IO.FileStream fs = new System.IO.FileStream(@"c:\tmpDownload\status.tmp", System.IO.FileMode.Create, System.IO.FileAccess.Write)) {
                        System.IO.StreamWriter stw1 = new System.IO.StreamWriter(fs);
                        stw1.WriteLine("show");
                        stw1.Flush();
                        stw1.Close();
                        fs.Close();
                    }
                }
            } catch { }
        }

        /// <summary>
        /// Asks before closing and uses the text for the language read at startup. On Yes it writes
        /// "close" into status.tmp, the same file cmdTasks_Click uses to signal "show". On No the
        /// close is cancelled. Any exception is swallowed, and the close then goes ahead without a
        /// signal being written.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            try {
                String exstr = "";
                // Reflects the language read at startup, not a choice made since then through the
                // menu.
                if (Form1.curlan == "fr") {
                    exstr = "Êtes-vous sûr de quitter le programme?";
                } else {
                    exstr = "Are you sure to exit?";
                }
                if (MessageBox.Show(exstr, "Exit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes) {
                    if (System.IO.File.Exists(@"c:\tmpDownload\status.tmp")) {
                        // FileMode.Open with write access does not truncate, so the new line
                        // overwrites the start of whatever the file already holds.
                        using (System.IO.FileStream fss = new System.IO.FileStream(@"c:\tmpDownload\status.tmp", System.IO.FileMode.Open, System.IO.FileAccess.Write)) {
                            System.IO.StreamWriter stwp1 = new System.IO.StreamWriter(fss);
                            // Over an old "show\r\n", the longer "close\r\n" covers every earlier
                            // byte.
                            stwp1.WriteLine("close");
                            stwp1.Flush();
                            stwp1.Close();
                            fss.Close();
                        }
                    } else {
                        if (System.IO.Directory.Exists(@"c:\tmpDownload") == false) {
                            System.IO.Directory.CreateDirectory(@"c:\tmpDownload");
                        }
                        if (System.IO.File.Exists(@"c:\tmpDownload\status.tmp") == false) {
                            using (System.IO.FileStream fs = new System.IO.FileStream(@"c:\tmpDownload\status.tmp", System.IO.FileMode.Create, System.IO.FileAccess.Write)) {
                                System.IO.StreamWriter stw1 = new System.IO.StreamWriter(fs);
                                stw1.WriteLine("close");
                                stw1.Flush();
                                stw1.Close();
                                fs.Close();
                            }
                        }
                    }
                    // Disposing the form also disposes components, which stops the three timers.
                    this.Dispose();
                } else {
                    // Cancelling keeps the window open, and when Application.Exit started the
                    // close, the program keeps running too.
                    e.Cancel = true;
                }
            
            } catch { }
        }

        /// <summary>
        /// Shares cmdTasks_Click so the menu, the label and the button all send the same signal.
        /// </summary>
        private void downloadListToolStripMenuItem_Click(object sender, EventArgs e) {
            this.cmdTasks_Click(this.cmdTasks, null);
        }

        /// <summary>
        /// The clickable View Downloads label sends the same "show" signal as the button and the
        /// menu item.
        /// </summary>
        private void lblTasks_Click(object sender, EventArgs e) {
            this.cmdTasks_Click(this.cmdTasks, null);
        }

        /// <summary>
        /// Hands the current address to the download helper through the clipboard. Addresses not
        /// containing "youtube.com" get a fixed prefix in front. Clipboard failures, such as
        /// another process holding it open, are swallowed.
        /// </summary>
        private void cmdDownload_Click(object sender, EventArgs e) {
            try {
                // Example: a watch page's address is copied as is, while any other address gets
                // the prefix; the test finds "youtube.com" anywhere, so a query string containing
                // it also counts.
                if (this.txtURL.Text.ToLower().Contains("youtube.com") == false) {
                    Clipboard.SetText("WUDIWANGDAN" + this.txtURL.Text);
                } else {
                    Clipboard.SetText(this.txtURL.Text);
                }
            
            } catch { }
        }

        /// <summary>
        /// Runs every 500 ms while a watch page is shown, flipping the download button between bold
        /// and regular to draw attention. The font it replaces is released.
        /// </summary>
        private void timerAni_Tick(object sender, EventArgs e) {
            System.Drawing.Font oldFont = this.cmdDownload.Font;
            // The new font is built from the current one, so only the style changes and the family
            // and size stay the same.
            if (this.cmdDownload.Font.Bold == true) {
                this.cmdDownload.Font = new System.Drawing.Font(this.cmdDownload.Font, System.Drawing.FontStyle.Regular);
            } else {
                this.cmdDownload.Font = new System.Drawing.Font(this.cmdDownload.Font, System.Drawing.FontStyle.Bold);
            
            }
            oldFont.Dispose();
        }

        private void devToolStripMenuItem_Click(object sender, EventArgs e) {
            // Opens Chromium's developer tools for the current page in a separate window.
            wb.ShowDevTools();
        }

        /// <summary>
        /// Only records the choice. Form1_Load is the only place that reads yhdlan.ini, so the
        /// change takes effect after a restart. Write errors are swallowed, and the confirmation is
        /// then not shown.
        /// </summary>
        private void enItem_Click(object sender, EventArgs e) {
            try {
                // This StreamWriter replaces the whole file, unlike the status.tmp writes, so "en"
                // becomes its only line.
                System.IO.StreamWriter strw = new System.IO.StreamWriter(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\yhdlan.ini");
                strw.WriteLine("en");
                strw.Close();
                MessageBox.Show(this,"Done. Please restart the program.","English");
            } catch { }
        }

        /// <summary>
        /// Same as enItem_Click but records "fr". fr2.ini must sit beside the executable for the
        /// next start to load the French text.
        /// </summary>
        private void frItem_Click(object sender, EventArgs e) {
            try {
                // Writes "fr" as the only line, which is the exact text Form1_Load compares
                // against.
                System.IO.StreamWriter strw = new System.IO.StreamWriter(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\yhdlan.ini");
                strw.WriteLine("fr");
                strw.Close();
                MessageBox.Show(this,"Terminé. Veuillez redémarrer le programme.","French");
            } catch { }
        }
    }
}
