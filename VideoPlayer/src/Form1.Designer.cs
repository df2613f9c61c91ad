using System;
using System.Collections.Generic;
using CefSharp;
using CefSharp.WinForms;
using System.Windows.Forms;

namespace VideoPlayer
{
    partial class Form1
    {
        public static bool IsStop = true;
        public static string playfile = "";
        public static bool fullscreen = false;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.pb = new CCWin.SkinControl.SkinProgressBar();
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
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.PanelBottom = new CCWin.SkinControl.SkinPanel();
            this.downloadPb = new CCWin.SkinControl.SkinProgressBar();
            this.lblTasks = new CCWin.SkinControl.SkinLabel();
            this.lblPb = new CCWin.SkinControl.SkinLabel();
            this.cmdDownload = new CCWin.SkinControl.SkinButton();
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
            this.pb.Size = new System.Drawing.Size(796, 4);
            this.pb.TabIndex = 0;
            this.pb.TextFormat = CCWin.SkinControl.SkinProgressBar.TxtFormat.Percentage;
            this.pb.TrackFore = System.Drawing.Color.Maroon;
            this.pb.Visible = false;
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
            this.panelURL.Size = new System.Drawing.Size(796, 27);
            this.panelURL.TabIndex = 1;
            this.panelURL.Visible = false;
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
            this.txtURL.Lines = new string[0];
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
            this.txtURL.Size = new System.Drawing.Size(621, 28);
            // 
            // 
            // 
            this.txtURL.SkinTxt.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtURL.SkinTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtURL.SkinTxt.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtURL.SkinTxt.Location = new System.Drawing.Point(5, 5);
            this.txtURL.SkinTxt.Name = "BaseText";
            this.txtURL.SkinTxt.Size = new System.Drawing.Size(611, 16);
            this.txtURL.SkinTxt.TabIndex = 0;
            this.txtURL.SkinTxt.WaterColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(127)))), ((int)(((byte)(127)))));
            this.txtURL.SkinTxt.WaterText = "";
            this.txtURL.TabIndex = 0;
            this.txtURL.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtURL.Visible = false;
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
            this.cmdForward.Image = global::VideoPlayer.Properties.Resources.forward;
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
            this.cmdForward.Visible = false;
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
            this.cmdBack.Image = global::VideoPlayer.Properties.Resources.back;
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
            this.cmdBack.Visible = false;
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
            this.cmdGo.Image = global::VideoPlayer.Properties.Resources.go;
            this.cmdGo.InnerBorderColor = System.Drawing.Color.Transparent;
            this.cmdGo.IsDrawBorder = false;
            this.cmdGo.IsDrawGlass = false;
            this.cmdGo.Location = new System.Drawing.Point(691, 0);
            this.cmdGo.MouseBack = null;
            this.cmdGo.MouseBaseColor = System.Drawing.Color.Silver;
            this.cmdGo.Name = "cmdGo";
            this.cmdGo.NormlBack = null;
            this.cmdGo.Radius = 5;
            this.cmdGo.Size = new System.Drawing.Size(35, 27);
            this.cmdGo.TabIndex = 8;
            this.cmdGo.UseVisualStyleBackColor = false;
            this.cmdGo.Visible = false;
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
            this.cmdRefresh.Image = global::VideoPlayer.Properties.Resources.refresh;
            this.cmdRefresh.IsDrawBorder = false;
            this.cmdRefresh.IsDrawGlass = false;
            this.cmdRefresh.Location = new System.Drawing.Point(726, 0);
            this.cmdRefresh.MouseBack = null;
            this.cmdRefresh.MouseBaseColor = System.Drawing.Color.Silver;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.NormlBack = null;
            this.cmdRefresh.Radius = 5;
            this.cmdRefresh.Size = new System.Drawing.Size(35, 27);
            this.cmdRefresh.TabIndex = 17;
            this.cmdRefresh.UseVisualStyleBackColor = false;
            this.cmdRefresh.Visible = false;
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
            this.cmdTasks.Image = global::VideoPlayer.Properties.Resources.downloaded;
            this.cmdTasks.IsDrawBorder = false;
            this.cmdTasks.IsDrawGlass = false;
            this.cmdTasks.Location = new System.Drawing.Point(761, 0);
            this.cmdTasks.MouseBack = null;
            this.cmdTasks.MouseBaseColor = System.Drawing.Color.Silver;
            this.cmdTasks.Name = "cmdTasks";
            this.cmdTasks.NormlBack = null;
            this.cmdTasks.Radius = 5;
            this.cmdTasks.Size = new System.Drawing.Size(35, 27);
            this.cmdTasks.TabIndex = 18;
            this.cmdTasks.UseVisualStyleBackColor = false;
            this.cmdTasks.Visible = false;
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
            this.panelBrowser.Size = new System.Drawing.Size(796, 370);
            this.panelBrowser.TabIndex = 2;
            this.panelBrowser.Paint += new System.Windows.Forms.PaintEventHandler(this.panelBrowser_Paint);
            this.panelBrowser.DoubleClick += new System.EventHandler(this.panelBrowser_DoubleClick);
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
            this.panelButtons.Size = new System.Drawing.Size(796, 44);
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
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(2, 32);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(796, 25);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.downloadListToolStripMenuItem,
            this.toolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(39, 21);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // downloadListToolStripMenuItem
            // 
            this.downloadListToolStripMenuItem.Name = "downloadListToolStripMenuItem";
            this.downloadListToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.downloadListToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.downloadListToolStripMenuItem.Text = "Open a Video";
            this.downloadListToolStripMenuItem.Click += new System.EventHandler(this.downloadListToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(198, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // browseToolStripMenuItem
            // 
            this.browseToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rereshToolStripMenuItem});
            this.browseToolStripMenuItem.Name = "browseToolStripMenuItem";
            this.browseToolStripMenuItem.Size = new System.Drawing.Size(47, 21);
            this.browseToolStripMenuItem.Text = "View";
            this.browseToolStripMenuItem.Visible = false;
            // 
            // rereshToolStripMenuItem
            // 
            this.rereshToolStripMenuItem.Name = "rereshToolStripMenuItem";
            this.rereshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.rereshToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.rereshToolStripMenuItem.Text = "Full Screen";
            this.rereshToolStripMenuItem.Click += new System.EventHandler(this.rereshToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem1});
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(55, 21);
            this.aboutToolStripMenuItem.Text = "About";
            // 
            // aboutToolStripMenuItem1
            // 
            this.aboutToolStripMenuItem1.Name = "aboutToolStripMenuItem1";
            this.aboutToolStripMenuItem1.Size = new System.Drawing.Size(111, 22);
            this.aboutToolStripMenuItem1.Text = "About";
            this.aboutToolStripMenuItem1.Click += new System.EventHandler(this.aboutToolStripMenuItem1_Click);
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
            this.PanelBottom.Location = new System.Drawing.Point(2, 502);
            this.PanelBottom.MouseBack = null;
            this.PanelBottom.Name = "PanelBottom";
            this.PanelBottom.NormlBack = null;
            this.PanelBottom.Size = new System.Drawing.Size(796, 44);
            this.PanelBottom.TabIndex = 5;
            this.PanelBottom.Visible = false;
            // 
            // downloadPb
            // 
            this.downloadPb.Anchor = System.Windows.Forms.AnchorStyles.Left;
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
            this.lblTasks.Location = new System.Drawing.Point(658, 0);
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
            this.cmdDownload.BackgroundImage = global::VideoPlayer.Properties.Resources._64;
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
            this.cmdDownload.Image = global::VideoPlayer.Properties.Resources.down1;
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
            // Form1
            // 
            this.AcceptButton = this.cmdGo;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderColor = System.Drawing.Color.Gray;
            this.BorderRectangle = new System.Drawing.Rectangle(5, 5, 5, 5);
            this.CaptionFont = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ClientSize = new System.Drawing.Size(800, 550);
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
            this.Text = "MP4 Player";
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

        #endregion

        private CCWin.SkinControl.SkinProgressBar pb;
        private CCWin.SkinControl.SkinPanel panelURL;
        private CCWin.SkinControl.SkinTextBox txtURL;
        private CCWin.SkinControl.SkinPanel panelBrowser;
        private CCWin.SkinControl.SkinButton cmdGo;
        private CCWin.SkinControl.SkinPanel panelButtons;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private CCWin.SkinControl.SkinButton cmdAdd;
        private System.Windows.Forms.ToolStripMenuItem browseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private CCWin.SkinControl.SkinButton cmdForward;
        private CCWin.SkinControl.SkinButton cmdBack;
        private CCWin.SkinControl.SkinButton cmdRefresh;
        private CCWin.SkinControl.SkinPanel PanelBottom;
        private CCWin.SkinControl.SkinButton cmdDownload;
        private CCWin.SkinControl.SkinButton cmdTasks;
        private CCWin.SkinControl.SkinProgressBar downloadPb;
        private CCWin.SkinControl.SkinLabel lblPb;
        private CCWin.SkinControl.SkinLabel lblTasks;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadListToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rereshToolStripMenuItem;
    }
}
