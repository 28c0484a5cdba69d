using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using BrideDex.Dev;
using WeifenLuo.WinFormsUI.Docking;


namespace CashFlowManager
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes resources used by the form.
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.SpareMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpareStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.SpareDropDownItem = new System.Windows.Forms.ToolStripMenuItem();
            this.IconImageList = new System.Windows.Forms.ImageList(this.components);
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.TrayMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.TrayMainItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TraySeparator = new System.Windows.Forms.ToolStripSeparator();
            this.TrayOutputItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CheckTimer = new System.Windows.Forms.Timer(this.components);
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusUserLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusDaysLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusRegisterLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusLinkLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusMessageLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.ToolButton1 = new System.Windows.Forms.ToolStripButton();
            this.ToolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton2 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton3 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton4 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton5 = new System.Windows.Forms.ToolStripButton();
            this.ToolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton6 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton7 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton8 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton9 = new System.Windows.Forms.ToolStripButton();
            this.ToolSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton10 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton11 = new System.Windows.Forms.ToolStripButton();
            this.ToolSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton12 = new System.Windows.Forms.ToolStripButton();
            this.ToolSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton13 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton14 = new System.Windows.Forms.ToolStripButton();
            this.ToolSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton15 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton16 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton17 = new System.Windows.Forms.ToolStripButton();
            this.ToolSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolButton18 = new System.Windows.Forms.ToolStripButton();
            this.ToolButton19 = new System.Windows.Forms.ToolStripButton();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.MainScreenMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MergeFlowItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainScreenSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.VisualAnalysisItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BoardItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainScreenSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ShortcutF11Item = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutF12Item = new System.Windows.Forms.ToolStripMenuItem();
            this.MainScreenSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ExternalLinkItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AppExportItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AppAnalysisItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MainScreenSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ExternalOutputItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.FileItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FileItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.FileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.FileItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.FileItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ChangeDateRestartItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ReloadFileItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.FileItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.FileItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.MaintenanceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.AccountNameItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SymbolNoteItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MaintenanceSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ResetSubLedgerItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClearWalletLogItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MaintenanceSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.CleanupItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MaintenanceSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SettingsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DatabaseItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MiscItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.CompactViewItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolsItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenManualItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolsItem14 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsItem15 = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ReportsItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.ReportsItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.DataMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.DataItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.DataItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.DataSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.DataDatabaseItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DataSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.DataItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.DataItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.DataItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.DataItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.UtilityMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.Base64Item = new System.Windows.Forms.ToolStripMenuItem();
            this.UtilityItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.UtilitySeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.UtilityItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.UtilityItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.UtilitySeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.UtilityItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.WindowItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutF5Item = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutF2Item = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutBoardItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutEventItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutRegisterItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutAppExportItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ShortcutSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ShortcutExternalOutputItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpareToolButton = new System.Windows.Forms.ToolStripButton();
            this.AppLookAndFeel = new DevExpress.LookAndFeel.DefaultLookAndFeel(this.components);
            this.MainDockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.CloseWindowItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TrayMenu.SuspendLayout();
            this.MainStatusStrip.SuspendLayout();
            this.MainToolStrip.SuspendLayout();
            this.MainMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // SpareMenuItem
            // 
            this.SpareMenuItem.Name = "SpareMenuItem";
            this.SpareMenuItem.Size = new System.Drawing.Size(41, 20);
            this.SpareMenuItem.Text = "SpareMenuItem";
            // 
            // SpareStatusLabel
            // 
            this.SpareStatusLabel.Name = "SpareStatusLabel";
            this.SpareStatusLabel.Size = new System.Drawing.Size(161, 17);
            this.SpareStatusLabel.Text = "SpareStatusLabel";
            // 
            // SpareDropDownItem
            // 
            this.SpareDropDownItem.Name = "SpareDropDownItem";
            this.SpareDropDownItem.Size = new System.Drawing.Size(152, 22);
            this.SpareDropDownItem.Text = "SpareDropDownItem";
            // 
            // IconImageList
            // 
            this.IconImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IconImageList.ImageStream")));
            this.IconImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.IconImageList.Images.SetKeyName(0, "B-circle-green.png");
            this.IconImageList.Images.SetKeyName(1, "B-circleInv-green.png");
            this.IconImageList.Images.SetKeyName(2, "B-circle-blue.png");
            this.IconImageList.Images.SetKeyName(3, "B-circleInv-blue.png");
            this.IconImageList.Images.SetKeyName(4, "B-circle-pink.png");
            this.IconImageList.Images.SetKeyName(5, "B-circleInv-pink.png");
            this.IconImageList.Images.SetKeyName(6, "B-circle-black.png");
            this.IconImageList.Images.SetKeyName(7, "B-circleInv-black.png");
            this.IconImageList.Images.SetKeyName(8, "B-box-green.png");
            this.IconImageList.Images.SetKeyName(9, "B-boxInv-green.png");
            this.IconImageList.Images.SetKeyName(10, "B-box-blue.png");
            this.IconImageList.Images.SetKeyName(11, "B-boxInv-blue.png");
            // 
            // TrayIcon
            // 
            this.TrayIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TrayIcon.BalloonTipText = "CashFlowManager";
            this.TrayIcon.BalloonTipTitle = "#size#";
            this.TrayIcon.ContextMenuStrip = this.TrayMenu;
            this.TrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TrayIcon.Icon")));
            this.TrayIcon.Text = "Cash flow";
            this.TrayIcon.Visible = true;
            // 
            // TrayMenu
            // 
            this.TrayMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TrayMainItem,
            this.TraySeparator,
            this.TrayOutputItem});
            this.TrayMenu.Name = "TrayMenu";
            this.TrayMenu.Size = new System.Drawing.Size(117, 54);
            // 
            // TrayMainItem
            // 
            this.TrayMainItem.Name = "TrayMainItem";
            this.TrayMainItem.Size = new System.Drawing.Size(116, 22);
            this.TrayMainItem.Text = "主界面(&M)";
            // 
            // TraySeparator
            // 
            this.TraySeparator.Name = "TraySeparator";
            this.TraySeparator.Size = new System.Drawing.Size(113, 6);
            // 
            // TrayOutputItem
            // 
            this.TrayOutputItem.Name = "TrayOutputItem";
            this.TrayOutputItem.Size = new System.Drawing.Size(116, 22);
            this.TrayOutputItem.Text = "出力(外)";
            // 
            // CheckTimer
            // 
            this.CheckTimer.Interval = 1000;
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MainStatusStrip.BackgroundImage")));
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusUserLabel,
            this.StatusDaysLabel,
            this.StatusRegisterLabel,
            this.StatusLinkLabel,
            this.StatusMessageLabel});
            this.MainStatusStrip.Location = new System.Drawing.Point(0, 497);
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.Size = new System.Drawing.Size(918, 26);
            this.MainStatusStrip.TabIndex = 0;
            this.MainStatusStrip.Text = "statusStrip1";
            // 
            // StatusUserLabel
            // 
            this.StatusUserLabel.BackColor = System.Drawing.Color.Transparent;
            this.StatusUserLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusUserLabel.Name = "StatusUserLabel";
            this.StatusUserLabel.Size = new System.Drawing.Size(60, 21);
            this.StatusUserLabel.Text = "#size#";
            // 
            // StatusDaysLabel
            // 
            this.StatusDaysLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusDaysLabel.Name = "StatusDaysLabel";
            this.StatusDaysLabel.Size = new System.Drawing.Size(76, 21);
            this.StatusDaysLabel.Text = "StatusDaysLabel";
            // 
            // StatusRegisterLabel
            // 
            this.StatusRegisterLabel.AutoToolTip = true;
            this.StatusRegisterLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.StatusRegisterLabel.IsLink = true;
            this.StatusRegisterLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.StatusRegisterLabel.Name = "StatusRegisterLabel";
            this.StatusRegisterLabel.Size = new System.Drawing.Size(88, 21);
            this.StatusRegisterLabel.Text = "toolStripStatusLabel1";
            this.StatusRegisterLabel.ToolTipText = "toolStripStatusLabel1";
            this.StatusRegisterLabel.Click += new System.EventHandler(this.HandleStatusRegisterLabelClick);
            // 
            // StatusLinkLabel
            // 
            this.StatusLinkLabel.AutoToolTip = true;
            this.StatusLinkLabel.IsLink = true;
            this.StatusLinkLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.StatusLinkLabel.Name = "StatusLinkLabel";
            this.StatusLinkLabel.Size = new System.Drawing.Size(103, 21);
            this.StatusLinkLabel.Text = "www.vendor.example";
            this.StatusLinkLabel.ToolTipText = "www.vendor.example";
            // 
            // StatusMessageLabel
            // 
            this.StatusMessageLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.StatusMessageLabel.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenInner;
            this.StatusMessageLabel.Name = "StatusMessageLabel";
            this.StatusMessageLabel.Size = new System.Drawing.Size(576, 21);
            this.StatusMessageLabel.Spring = true;
            this.StatusMessageLabel.Text = " ";
            this.StatusMessageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("MainToolStrip.BackgroundImage")));
            this.MainToolStrip.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolButton1,
            this.ToolSeparator1,
            this.ToolButton2,
            this.ToolButton3,
            this.ToolButton4,
            this.ToolButton5,
            this.ToolSeparator2,
            this.ToolButton6,
            this.ToolButton7,
            this.ToolButton8,
            this.ToolButton9,
            this.ToolSeparator3,
            this.ToolButton10,
            this.ToolButton11,
            this.ToolSeparator4,
            this.ToolButton12,
            this.ToolSeparator5,
            this.ToolButton13,
            this.ToolButton14,
            this.ToolSeparator6,
            this.ToolButton15,
            this.ToolButton16,
            this.ToolButton17,
            this.ToolSeparator7,
            this.ToolButton18,
            this.ToolButton19});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 25);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(918, 56);
            this.MainToolStrip.TabIndex = 1;
            // 
            // ToolButton1
            // 
            this.ToolButton1.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton1.Image")));
            this.ToolButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton1.Name = "ToolButton1";
            this.ToolButton1.Size = new System.Drawing.Size(36, 53);
            this.ToolButton1.Text = "ToolButton1";
            this.ToolButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolSeparator1
            // 
            this.ToolSeparator1.Name = "ToolSeparator1";
            this.ToolSeparator1.Size = new System.Drawing.Size(6, 56);
            // 
            // ToolButton2
            // 
            this.ToolButton2.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton2.Image")));
            this.ToolButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton2.Name = "ToolButton2";
            this.ToolButton2.Size = new System.Drawing.Size(36, 53);
            this.ToolButton2.Text = "ToolButton2";
            this.ToolButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolButton2.ToolTipText = "ToolButton2";
            // 
            // ToolButton3
            // 
            this.ToolButton3.Image = global::CashFlowManager.Properties.Resources.ToolButton3Image;
            this.ToolButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton3.Name = "ToolButton3";
            this.ToolButton3.Size = new System.Drawing.Size(36, 53);
            this.ToolButton3.Text = "ToolButton3";
            this.ToolButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolButton3.ToolTipText = "ToolButton3";
            // 
            // ToolButton4
            // 
            this.ToolButton4.Image = global::CashFlowManager.Properties.Resources.ToolButton4Image;
            this.ToolButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton4.Name = "ToolButton4";
            this.ToolButton4.Size = new System.Drawing.Size(36, 53);
            this.ToolButton4.Text = "ToolButton4";
            this.ToolButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolButton4.ToolTipText = "ToolButton4";
            // 
            // ToolButton5
            // 
            this.ToolButton5.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton5.Image")));
            this.ToolButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton5.Name = "ToolButton5";
            this.ToolButton5.Size = new System.Drawing.Size(36, 53);
            this.ToolButton5.Text = "ToolButton5";
            this.ToolButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolButton5.ToolTipText = "ToolButton5";
            // 
            // ToolSeparator2
            // 
            this.ToolSeparator2.Name = "ToolSeparator2";
            this.ToolSeparator2.Size = new System.Drawing.Size(6, 56);
            // 
            // ToolButton6
            // 
            this.ToolButton6.Image = global::CashFlowManager.Properties.Resources.ToolButton6Image;
            this.ToolButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton6.Name = "ToolButton6";
            this.ToolButton6.Size = new System.Drawing.Size(60, 53);
            this.ToolButton6.Text = "ToolButton6";
            this.ToolButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolButton6.ToolTipText = "ToolButton6";
            // 
            // ToolButton7
            // 
            this.ToolButton7.Image = global::CashFlowManager.Properties.Resources.ToolButton7Image;
            this.ToolButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton7.Name = "ToolButton7";
            this.ToolButton7.Size = new System.Drawing.Size(60, 53);
            this.ToolButton7.Text = "ToolButton7";
            this.ToolButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolButton8
            // 
            this.ToolButton8.Image = global::CashFlowManager.Properties.Resources.ToolButton8Image;
            this.ToolButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton8.Name = "ToolButton8";
            this.ToolButton8.Size = new System.Drawing.Size(60, 53);
            this.ToolButton8.Text = "ToolButton8";
            this.ToolButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolButton9
            // 
            this.ToolButton9.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton9.Image")));
            this.ToolButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton9.Name = "ToolButton9";
            this.ToolButton9.Size = new System.Drawing.Size(60, 53);
            this.ToolButton9.Text = "ToolButton9";
            this.ToolButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolSeparator3
            // 
            this.ToolSeparator3.Name = "ToolSeparator3";
            this.ToolSeparator3.Size = new System.Drawing.Size(6, 56);
            // 
            // ToolButton10
            // 
            this.ToolButton10.Image = global::CashFlowManager.Properties.Resources.ToolButton10Image;
            this.ToolButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton10.Name = "ToolButton10";
            this.ToolButton10.Size = new System.Drawing.Size(36, 53);
            this.ToolButton10.Text = "ToolButton10";
            this.ToolButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolButton11
            // 
            this.ToolButton11.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton11.Image")));
            this.ToolButton11.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton11.Name = "ToolButton11";
            this.ToolButton11.Size = new System.Drawing.Size(36, 53);
            this.ToolButton11.Text = "ToolButton11";
            this.ToolButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolSeparator4
            // 
            this.ToolSeparator4.Name = "ToolSeparator4";
            this.ToolSeparator4.Size = new System.Drawing.Size(6, 56);
            // 
            // ToolButton12
            // 
            this.ToolButton12.Image = global::CashFlowManager.Properties.Resources.ToolButton12Image;
            this.ToolButton12.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton12.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton12.Name = "ToolButton12";
            this.ToolButton12.Size = new System.Drawing.Size(36, 53);
            this.ToolButton12.Text = "ToolButton12";
            this.ToolButton12.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolButton12.ToolTipText = "ToolButton12";
            // 
            // ToolSeparator5
            // 
            this.ToolSeparator5.Name = "ToolSeparator5";
            this.ToolSeparator5.Size = new System.Drawing.Size(6, 56);
            // 
            // ToolButton13
            // 
            this.ToolButton13.Image = global::CashFlowManager.Properties.Resources.ToolButton13Image;
            this.ToolButton13.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton13.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton13.Name = "ToolButton13";
            this.ToolButton13.Size = new System.Drawing.Size(36, 53);
            this.ToolButton13.Text = "ToolButton13";
            this.ToolButton13.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolButton14
            // 
            this.ToolButton14.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton14.Image")));
            this.ToolButton14.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton14.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton14.Name = "ToolButton14";
            this.ToolButton14.Size = new System.Drawing.Size(36, 53);
            this.ToolButton14.Text = "ToolButton14";
            this.ToolButton14.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolSeparator6
            // 
            this.ToolSeparator6.Name = "ToolSeparator6";
            this.ToolSeparator6.Size = new System.Drawing.Size(6, 56);
            // 
            // ToolButton15
            // 
            this.ToolButton15.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton15.Image")));
            this.ToolButton15.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton15.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton15.Name = "ToolButton15";
            this.ToolButton15.Size = new System.Drawing.Size(36, 53);
            this.ToolButton15.Text = "ToolButton15";
            this.ToolButton15.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // ToolButton16
            // 
            this.ToolButton16.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton16.Image")));
            this.ToolButton16.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton16.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton16.Name = "ToolButton16";
            this.ToolButton16.Size = new System.Drawing.Size(36, 53);
            this.ToolButton16.Text = "ToolButton16";
            this.ToolButton16.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolButton16.ToolTipText = "ToolButton16";
            // 
            // ToolButton17
            // 
            this.ToolButton17.Image = global::CashFlowManager.Properties.Resources.ToolButton17Image;
            this.ToolButton17.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton17.Name = "ToolButton17";
            this.ToolButton17.Size = new System.Drawing.Size(36, 53);
            this.ToolButton17.Text = "ToolButton17";
            this.ToolButton17.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.ToolButton17.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolButton17.ToolTipText = "ToolButton17";
            // 
            // ToolSeparator7
            // 
            this.ToolSeparator7.Name = "ToolSeparator7";
            this.ToolSeparator7.Size = new System.Drawing.Size(6, 56);
            // 
            // ToolButton18
            // 
            this.ToolButton18.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton18.Image")));
            this.ToolButton18.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton18.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton18.Name = "ToolButton18";
            this.ToolButton18.Size = new System.Drawing.Size(36, 53);
            this.ToolButton18.Text = "ToolButton18";
            this.ToolButton18.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.ToolButton18.ToolTipText = "看板茶水間";
            // 
            // ToolButton19
            // 
            this.ToolButton19.Image = ((System.Drawing.Image)(resources.GetObject("ToolButton19.Image")));
            this.ToolButton19.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolButton19.Name = "ToolButton19";
            this.ToolButton19.Size = new System.Drawing.Size(36, 53);
            this.ToolButton19.Text = "ToolButton19";
            this.ToolButton19.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // MainMenu
            // 
            this.MainMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("menuStrip1.BackgroundImage")));
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainScreenMenu,
            this.FileMenu,
            this.MaintenanceMenu,
            this.ToolsMenu,
            this.ReportsMenu,
            this.DataMenu,
            this.UtilityMenu,
            this.WindowMenu,
            this.ShortcutMenu});
            this.MainMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.MdiWindowListItem = this.WindowMenu;
            this.MainMenu.Name = "menuStrip1";
            this.MainMenu.Size = new System.Drawing.Size(918, 25);
            this.MainMenu.TabIndex = 0;
            this.MainMenu.Text = "menuStrip1";
            // 
            // MainScreenMenu
            // 
            this.MainScreenMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MergeFlowItem,
            this.MainScreenSeparator1,
            this.VisualAnalysisItem,
            this.BoardItem,
            this.MainScreenSeparator2,
            this.ShortcutF11Item,
            this.ShortcutF12Item,
            this.MainScreenSeparator3,
            this.ExternalLinkItem,
            this.MainScreenSeparator4,
            this.ExternalOutputItem});
            this.MainScreenMenu.Name = "MainScreenMenu";
            this.MainScreenMenu.Size = new System.Drawing.Size(61, 21);
            this.MainScreenMenu.Text = "主界面";
            // 
            // MergeFlowItem
            // 
            this.MergeFlowItem.Name = "MergeFlowItem";
            this.MergeFlowItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.MergeFlowItem.Size = new System.Drawing.Size(162, 22);
            this.MergeFlowItem.Text = "流水統合";
            // 
            // MainScreenSeparator1
            // 
            this.MainScreenSeparator1.Name = "MainScreenSeparator1";
            this.MainScreenSeparator1.Size = new System.Drawing.Size(159, 6);
            // 
            // VisualAnalysisItem
            // 
            this.VisualAnalysisItem.Name = "VisualAnalysisItem";
            this.VisualAnalysisItem.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.VisualAnalysisItem.Size = new System.Drawing.Size(162, 22);
            this.VisualAnalysisItem.Text = "可視化分析(F2)";
            // 
            // BoardItem
            // 
            this.BoardItem.Name = "BoardItem";
            this.BoardItem.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.BoardItem.Size = new System.Drawing.Size(162, 22);
            this.BoardItem.Text = "看板茶水間";
            this.BoardItem.ToolTipText = "看板茶水間";
            // 
            // MainScreenSeparator2
            // 
            this.MainScreenSeparator2.Name = "MainScreenSeparator2";
            this.MainScreenSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // ShortcutF11Item
            // 
            this.ShortcutF11Item.Name = "ShortcutF11Item";
            this.ShortcutF11Item.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.ShortcutF11Item.Size = new System.Drawing.Size(162, 22);
            this.ShortcutF11Item.Text = "事件管理簿";
            // 
            // ShortcutF12Item
            // 
            this.ShortcutF12Item.Name = "ShortcutF12Item";
            this.ShortcutF12Item.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.ShortcutF12Item.Size = new System.Drawing.Size(162, 22);
            this.ShortcutF12Item.Text = "CashRegister";
            // 
            // MainScreenSeparator3
            // 
            this.MainScreenSeparator3.Name = "MainScreenSeparator3";
            this.MainScreenSeparator3.Size = new System.Drawing.Size(159, 6);
            // 
            // ExternalLinkItem
            // 
            this.ExternalLinkItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AppExportItem,
            this.AppAnalysisItem});
            this.ExternalLinkItem.Name = "ExternalLinkItem";
            this.ExternalLinkItem.Size = new System.Drawing.Size(162, 22);
            this.ExternalLinkItem.Text = "外部連携";
            this.ExternalLinkItem.ToolTipText = "外部連携";
            // 
            // AppExportItem
            // 
            this.AppExportItem.Name = "AppExportItem";
            this.AppExportItem.Size = new System.Drawing.Size(140, 22);
            this.AppExportItem.Text = "app連携出力";
            // 
            // AppAnalysisItem
            // 
            this.AppAnalysisItem.Name = "AppAnalysisItem";
            this.AppAnalysisItem.Size = new System.Drawing.Size(140, 22);
            this.AppAnalysisItem.Text = "app連携分析";
            // 
            // MainScreenSeparator4
            // 
            this.MainScreenSeparator4.Name = "MainScreenSeparator4";
            this.MainScreenSeparator4.Size = new System.Drawing.Size(159, 6);
            // 
            // ExternalOutputItem
            // 
            this.ExternalOutputItem.Name = "ExternalOutputItem";
            this.ExternalOutputItem.Size = new System.Drawing.Size(162, 22);
            this.ExternalOutputItem.Text = "出力(外)";
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileItem1,
            this.FileItem2,
            this.FileSeparator1,
            this.FileItem3,
            this.FileItem4,
            this.OptionItem,
            this.FileSeparator2,
            this.ChangeDateRestartItem,
            this.ReloadFileItem,
            this.FileSeparator3,
            this.FileItem5,
            this.FileItem6});
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Size = new System.Drawing.Size(88, 21);
            this.FileMenu.Text = "メンテナンス";
            // 
            // FileItem1
            // 
            this.FileItem1.Name = "FileItem1";
            this.FileItem1.Size = new System.Drawing.Size(187, 22);
            this.FileItem1.Text = "FileItem1";
            // 
            // FileItem2
            // 
            this.FileItem2.Name = "FileItem2";
            this.FileItem2.Size = new System.Drawing.Size(187, 22);
            this.FileItem2.Text = "FileItem2";
            // 
            // FileSeparator1
            // 
            this.FileSeparator1.Name = "FileSeparator1";
            this.FileSeparator1.Size = new System.Drawing.Size(184, 6);
            // 
            // FileItem3
            // 
            this.FileItem3.Name = "FileItem3";
            this.FileItem3.Size = new System.Drawing.Size(187, 22);
            this.FileItem3.Text = "FileItem3";
            // 
            // FileItem4
            // 
            this.FileItem4.Name = "FileItem4";
            this.FileItem4.Size = new System.Drawing.Size(187, 22);
            this.FileItem4.Text = "FileItem4";
            // 
            // OptionItem
            // 
            this.OptionItem.Name = "OptionItem";
            this.OptionItem.Size = new System.Drawing.Size(187, 22);
            this.OptionItem.Text = "オプション";
            this.OptionItem.Click += new System.EventHandler(this.HandleOptionItemClick);
            // 
            // FileSeparator2
            // 
            this.FileSeparator2.Name = "FileSeparator2";
            this.FileSeparator2.Size = new System.Drawing.Size(184, 6);
            // 
            // ChangeDateRestartItem
            // 
            this.ChangeDateRestartItem.Name = "ChangeDateRestartItem";
            this.ChangeDateRestartItem.Size = new System.Drawing.Size(187, 22);
            this.ChangeDateRestartItem.Text = "当日を変更して起動";
            // 
            // ReloadFileItem
            // 
            this.ReloadFileItem.Name = "ReloadFileItem";
            this.ReloadFileItem.Size = new System.Drawing.Size(187, 22);
            this.ReloadFileItem.Text = "現在のファイル再表示";
            this.ReloadFileItem.Click += new System.EventHandler(this.HandleReloadFileItemClick);
            // 
            // FileSeparator3
            // 
            this.FileSeparator3.Name = "FileSeparator3";
            this.FileSeparator3.Size = new System.Drawing.Size(184, 6);
            // 
            // FileItem5
            // 
            this.FileItem5.Name = "FileItem5";
            this.FileItem5.Size = new System.Drawing.Size(187, 22);
            this.FileItem5.Text = "FileItem5";
            // 
            // FileItem6
            // 
            this.FileItem6.Name = "FileItem6";
            this.FileItem6.Size = new System.Drawing.Size(187, 22);
            this.FileItem6.Text = "FileItem6";
            // 
            // MaintenanceMenu
            // 
            this.MaintenanceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AccountNameItem,
            this.SymbolNoteItem,
            this.MaintenanceSeparator1,
            this.ResetSubLedgerItem,
            this.ClearWalletLogItem,
            this.MaintenanceSeparator2,
            this.CleanupItem,
            this.MaintenanceSeparator3,
            this.SettingsItem,
            this.DatabaseItem,
            this.MiscItem});
            this.MaintenanceMenu.Name = "MaintenanceMenu";
            this.MaintenanceMenu.Size = new System.Drawing.Size(83, 21);
            this.MaintenanceMenu.Text = "メンテナンス";
            // 
            // AccountNameItem
            // 
            this.AccountNameItem.Name = "AccountNameItem";
            this.AccountNameItem.Size = new System.Drawing.Size(190, 22);
            this.AccountNameItem.Text = "帳戸名稱登録";
            this.AccountNameItem.Click += new System.EventHandler(this.HandleAccountNameItemClick);
            // 
            // SymbolNoteItem
            // 
            this.SymbolNoteItem.Name = "SymbolNoteItem";
            this.SymbolNoteItem.Size = new System.Drawing.Size(190, 22);
            this.SymbolNoteItem.Text = "記號備考登録";
            // 
            // MaintenanceSeparator1
            // 
            this.MaintenanceSeparator1.Name = "MaintenanceSeparator1";
            this.MaintenanceSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // ResetSubLedgerItem
            // 
            this.ResetSubLedgerItem.Name = "ResetSubLedgerItem";
            this.ResetSubLedgerItem.Size = new System.Drawing.Size(190, 22);
            this.ResetSubLedgerItem.Text = "選択子帳項目初期化";
            // 
            // ClearWalletLogItem
            // 
            this.ClearWalletLogItem.Name = "ClearWalletLogItem";
            this.ClearWalletLogItem.Size = new System.Drawing.Size(190, 22);
            this.ClearWalletLogItem.Text = "財布Log消去";
            // 
            // MaintenanceSeparator2
            // 
            this.MaintenanceSeparator2.Name = "MaintenanceSeparator2";
            this.MaintenanceSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // CleanupItem
            // 
            this.CleanupItem.Name = "CleanupItem";
            this.CleanupItem.Size = new System.Drawing.Size(190, 22);
            this.CleanupItem.Text = "大扫除!";
            // 
            // MaintenanceSeparator3
            // 
            this.MaintenanceSeparator3.Name = "MaintenanceSeparator3";
            this.MaintenanceSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // SettingsItem
            // 
            this.SettingsItem.Name = "SettingsItem";
            this.SettingsItem.Size = new System.Drawing.Size(190, 22);
            this.SettingsItem.Text = "設定メンテ";
            this.SettingsItem.Click += new System.EventHandler(this.HandleSettingsItemClick);
            // 
            // DatabaseItem
            // 
            this.DatabaseItem.Name = "DatabaseItem";
            this.DatabaseItem.Size = new System.Drawing.Size(190, 22);
            this.DatabaseItem.Text = "データベース";
            // 
            // MiscItem
            // 
            this.MiscItem.Name = "MiscItem";
            this.MiscItem.Size = new System.Drawing.Size(190, 22);
            this.MiscItem.Text = "雑用(その他)";
            // 
            // ToolsMenu
            // 
            this.ToolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolsItem1,
            this.ToolsItem2,
            this.ToolsItem3,
            this.ToolsItem4,
            this.ToolsItem5,
            this.ToolsSeparator1,
            this.CompactViewItem,
            this.ToolsItem6,
            this.ToolsItem7,
            this.ToolsItem8,
            this.ToolsSeparator2,
            this.ToolsItem9,
            this.ToolsItem10,
            this.ToolsItem11,
            this.OpenManualItem,
            this.ToolsItem12,
            this.ToolsItem13,
            this.ToolsSeparator3,
            this.ToolsItem14,
            this.ToolsItem15});
            this.ToolsMenu.Name = "ToolsMenu";
            this.ToolsMenu.Size = new System.Drawing.Size(86, 21);
            this.ToolsMenu.Text = "ToolsMenu";
            // 
            // ToolsItem1
            // 
            this.ToolsItem1.Name = "ToolsItem1";
            this.ToolsItem1.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem1.Text = "ToolsItem1";
            // 
            // ToolsItem2
            // 
            this.ToolsItem2.Name = "ToolsItem2";
            this.ToolsItem2.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem2.Text = "ToolsItem2";
            // 
            // ToolsItem3
            // 
            this.ToolsItem3.Name = "ToolsItem3";
            this.ToolsItem3.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem3.Text = "ToolsItem3";
            // 
            // ToolsItem4
            // 
            this.ToolsItem4.Name = "ToolsItem4";
            this.ToolsItem4.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem4.Text = "ToolsItem4";
            // 
            // ToolsItem5
            // 
            this.ToolsItem5.Name = "ToolsItem5";
            this.ToolsItem5.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem5.Text = "ToolsItem5";
            // 
            // ToolsSeparator1
            // 
            this.ToolsSeparator1.Name = "ToolsSeparator1";
            this.ToolsSeparator1.Size = new System.Drawing.Size(187, 6);
            // 
            // CompactViewItem
            // 
            this.CompactViewItem.Name = "CompactViewItem";
            this.CompactViewItem.Size = new System.Drawing.Size(190, 22);
            this.CompactViewItem.Text = "画面表示 [縮小]";
            // 
            // ToolsItem6
            // 
            this.ToolsItem6.Name = "ToolsItem6";
            this.ToolsItem6.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem6.Text = "ToolsItem6";
            // 
            // ToolsItem7
            // 
            this.ToolsItem7.Name = "ToolsItem7";
            this.ToolsItem7.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem7.Text = "ToolsItem7";
            // 
            // ToolsItem8
            // 
            this.ToolsItem8.Name = "ToolsItem8";
            this.ToolsItem8.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem8.Text = "ToolsItem8";
            // 
            // ToolsSeparator2
            // 
            this.ToolsSeparator2.Name = "ToolsSeparator2";
            this.ToolsSeparator2.Size = new System.Drawing.Size(187, 6);
            // 
            // ToolsItem9
            // 
            this.ToolsItem9.Name = "ToolsItem9";
            this.ToolsItem9.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem9.Text = "ToolsItem9";
            // 
            // ToolsItem10
            // 
            this.ToolsItem10.Name = "ToolsItem10";
            this.ToolsItem10.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem10.Text = "ToolsItem10";
            // 
            // ToolsItem11
            // 
            this.ToolsItem11.Name = "ToolsItem11";
            this.ToolsItem11.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem11.Text = "ToolsItem11";
            // 
            // OpenManualItem
            // 
            this.OpenManualItem.Name = "OpenManualItem";
            this.OpenManualItem.Size = new System.Drawing.Size(190, 22);
            this.OpenManualItem.Text = "解説書を開く";
            this.OpenManualItem.Click += new System.EventHandler(this.HandleOpenManualItemClick);
            // 
            // ToolsItem12
            // 
            this.ToolsItem12.Name = "ToolsItem12";
            this.ToolsItem12.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem12.Text = "ToolsItem12";
            // 
            // ToolsItem13
            // 
            this.ToolsItem13.Name = "ToolsItem13";
            this.ToolsItem13.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem13.Text = "ToolsItem13";
            // 
            // ToolsSeparator3
            // 
            this.ToolsSeparator3.Name = "ToolsSeparator3";
            this.ToolsSeparator3.Size = new System.Drawing.Size(187, 6);
            // 
            // ToolsItem14
            // 
            this.ToolsItem14.Name = "ToolsItem14";
            this.ToolsItem14.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem14.Text = "ToolsItem14";
            // 
            // ToolsItem15
            // 
            this.ToolsItem15.Name = "ToolsItem15";
            this.ToolsItem15.Size = new System.Drawing.Size(190, 22);
            this.ToolsItem15.Text = "ToolsItem15";
            // 
            // ReportsMenu
            // 
            this.ReportsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ReportsItem1,
            this.ReportsSeparator1,
            this.ReportsItem2,
            this.ReportsItem3,
            this.ReportsItem4,
            this.ReportsItem5});
            this.ReportsMenu.Name = "ReportsMenu";
            this.ReportsMenu.Size = new System.Drawing.Size(80, 21);
            this.ReportsMenu.Text = "ReportsMenu";
            // 
            // ReportsItem1
            // 
            this.ReportsItem1.Name = "ReportsItem1";
            this.ReportsItem1.Size = new System.Drawing.Size(140, 22);
            this.ReportsItem1.Text = "ReportsItem1";
            // 
            // ReportsSeparator1
            // 
            this.ReportsSeparator1.Name = "ReportsSeparator1";
            this.ReportsSeparator1.Size = new System.Drawing.Size(137, 6);
            // 
            // ReportsItem2
            // 
            this.ReportsItem2.Name = "ReportsItem2";
            this.ReportsItem2.Size = new System.Drawing.Size(140, 22);
            this.ReportsItem2.Text = "ReportsItem2";
            // 
            // ReportsItem3
            // 
            this.ReportsItem3.Name = "ReportsItem3";
            this.ReportsItem3.Size = new System.Drawing.Size(140, 22);
            this.ReportsItem3.Text = "ReportsItem3";
            // 
            // ReportsItem4
            // 
            this.ReportsItem4.Name = "ReportsItem4";
            this.ReportsItem4.Size = new System.Drawing.Size(140, 22);
            this.ReportsItem4.Text = "ReportsItem4";
            // 
            // ReportsItem5
            // 
            this.ReportsItem5.Name = "ReportsItem5";
            this.ReportsItem5.Size = new System.Drawing.Size(140, 22);
            this.ReportsItem5.Text = "ReportsItem5";
            // 
            // DataMenu
            // 
            this.DataMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DataItem1,
            this.DataItem2,
            this.DataSeparator1,
            this.DataDatabaseItem,
            this.DataSeparator2,
            this.DataItem3,
            this.DataItem4,
            this.DataItem5,
            this.DataItem6});
            this.DataMenu.Name = "DataMenu";
            this.DataMenu.Size = new System.Drawing.Size(83, 21);
            this.DataMenu.Text = "DataMenu";
            // 
            // DataItem1
            // 
            this.DataItem1.Name = "DataItem1";
            this.DataItem1.Size = new System.Drawing.Size(142, 22);
            this.DataItem1.Text = "DataItem1";
            // 
            // DataItem2
            // 
            this.DataItem2.Name = "DataItem2";
            this.DataItem2.Size = new System.Drawing.Size(142, 22);
            this.DataItem2.Text = "DataItem2";
            // 
            // DataSeparator1
            // 
            this.DataSeparator1.Name = "DataSeparator1";
            this.DataSeparator1.Size = new System.Drawing.Size(139, 6);
            // 
            // DataDatabaseItem
            // 
            this.DataDatabaseItem.Name = "DataDatabaseItem";
            this.DataDatabaseItem.Size = new System.Drawing.Size(142, 22);
            this.DataDatabaseItem.Text = "データベース";
            this.DataDatabaseItem.ToolTipText = "データベース";
            // 
            // DataSeparator2
            // 
            this.DataSeparator2.Name = "DataSeparator2";
            this.DataSeparator2.Size = new System.Drawing.Size(139, 6);
            // 
            // DataItem3
            // 
            this.DataItem3.Name = "DataItem3";
            this.DataItem3.Size = new System.Drawing.Size(142, 22);
            this.DataItem3.Text = "DataItem3";
            // 
            // DataItem4
            // 
            this.DataItem4.Name = "DataItem4";
            this.DataItem4.Size = new System.Drawing.Size(142, 22);
            this.DataItem4.Text = "DataItem4";
            // 
            // DataItem5
            // 
            this.DataItem5.Name = "DataItem5";
            this.DataItem5.Size = new System.Drawing.Size(142, 22);
            this.DataItem5.Text = "DataItem5";
            // 
            // DataItem6
            // 
            this.DataItem6.Name = "DataItem6";
            this.DataItem6.Size = new System.Drawing.Size(142, 22);
            this.DataItem6.Text = "DataItem6";
            // 
            // UtilityMenu
            // 
            this.UtilityMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Base64Item,
            this.UtilityItem1,
            this.UtilitySeparator1,
            this.UtilityItem2,
            this.UtilityItem3,
            this.UtilitySeparator2,
            this.UtilityItem4});
            this.UtilityMenu.Name = "UtilityMenu";
            this.UtilityMenu.Size = new System.Drawing.Size(59, 21);
            this.UtilityMenu.Text = "UtilityMenu";
            // 
            // Base64Item
            // 
            this.Base64Item.Name = "Base64Item";
            this.Base64Item.Size = new System.Drawing.Size(141, 22);
            this.Base64Item.Text = "be64変換";
            // 
            // UtilityItem1
            // 
            this.UtilityItem1.Name = "UtilityItem1";
            this.UtilityItem1.Size = new System.Drawing.Size(141, 22);
            this.UtilityItem1.Text = "UtilityItem1";
            // 
            // UtilitySeparator1
            // 
            this.UtilitySeparator1.Name = "UtilitySeparator1";
            this.UtilitySeparator1.Size = new System.Drawing.Size(138, 6);
            // 
            // UtilityItem2
            // 
            this.UtilityItem2.Name = "UtilityItem2";
            this.UtilityItem2.Size = new System.Drawing.Size(141, 22);
            this.UtilityItem2.Text = "UtilityItem2";
            // 
            // UtilityItem3
            // 
            this.UtilityItem3.Name = "UtilityItem3";
            this.UtilityItem3.Size = new System.Drawing.Size(141, 22);
            this.UtilityItem3.Text = "UtilityItem3";
            // 
            // UtilitySeparator2
            // 
            this.UtilitySeparator2.Name = "UtilitySeparator2";
            this.UtilitySeparator2.Size = new System.Drawing.Size(138, 6);
            // 
            // UtilityItem4
            // 
            this.UtilityItem4.Name = "UtilityItem4";
            this.UtilityItem4.Size = new System.Drawing.Size(141, 22);
            this.UtilityItem4.Text = "UtilityItem4";
            // 
            // WindowMenu
            // 
            this.WindowMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CloseWindowItem,
            this.WindowItem1,
            this.WindowItem2});
            this.WindowMenu.Name = "WindowMenu";
            this.WindowMenu.Size = new System.Drawing.Size(64, 21);
            this.WindowMenu.Text = "WindowMenu";
            // 
            // WindowItem2
            // 
            this.WindowItem2.Name = "WindowItem2";
            this.WindowItem2.Size = new System.Drawing.Size(164, 22);
            this.WindowItem2.Text = "WindowItem2";
            // 
            // WindowItem1
            // 
            this.WindowItem1.Name = "WindowItem1";
            this.WindowItem1.Size = new System.Drawing.Size(164, 22);
            this.WindowItem1.Text = "WindowItem1";
            // 
            // ShortcutMenu
            // 
            this.ShortcutMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShortcutF5Item,
            this.ShortcutF2Item,
            this.ShortcutBoardItem,
            this.ShortcutEventItem,
            this.ShortcutRegisterItem,
            this.ShortcutAppExportItem,
            this.ShortcutSeparator,
            this.ShortcutExternalOutputItem});
            this.ShortcutMenu.Name = "ShortcutMenu";
            this.ShortcutMenu.Size = new System.Drawing.Size(61, 21);
            this.ShortcutMenu.Text = "流水統合(F5)";
            // 
            // ShortcutF5Item
            // 
            this.ShortcutF5Item.Name = "ShortcutF5Item";
            this.ShortcutF5Item.Size = new System.Drawing.Size(165, 22);
            this.ShortcutF5Item.Text = "流水統合(F5)";
            // 
            // ShortcutF2Item
            // 
            this.ShortcutF2Item.Name = "ShortcutF2Item";
            this.ShortcutF2Item.Size = new System.Drawing.Size(165, 22);
            this.ShortcutF2Item.Text = "可視化分析(F2)";
            // 
            // ShortcutBoardItem
            // 
            this.ShortcutBoardItem.Name = "ShortcutBoardItem";
            this.ShortcutBoardItem.Size = new System.Drawing.Size(165, 22);
            this.ShortcutBoardItem.Text = "看板茶水間(F10)";
            // 
            // ShortcutEventItem
            // 
            this.ShortcutEventItem.Name = "ShortcutEventItem";
            this.ShortcutEventItem.Size = new System.Drawing.Size(165, 22);
            this.ShortcutEventItem.Text = "事件管理簿(F11)";
            // 
            // ShortcutRegisterItem
            // 
            this.ShortcutRegisterItem.Name = "ShortcutRegisterItem";
            this.ShortcutRegisterItem.Size = new System.Drawing.Size(165, 22);
            this.ShortcutRegisterItem.Text = "CashRegister(F12)";
            // 
            // ShortcutAppExportItem
            // 
            this.ShortcutAppExportItem.Name = "ShortcutAppExportItem";
            this.ShortcutAppExportItem.Size = new System.Drawing.Size(165, 22);
            this.ShortcutAppExportItem.Text = "app連携(出力)";
            // 
            // ShortcutSeparator
            // 
            this.ShortcutSeparator.Name = "ShortcutSeparator";
            this.ShortcutSeparator.Size = new System.Drawing.Size(162, 6);
            // 
            // ShortcutExternalOutputItem
            // 
            this.ShortcutExternalOutputItem.Name = "ShortcutExternalOutputItem";
            this.ShortcutExternalOutputItem.Size = new System.Drawing.Size(165, 22);
            this.ShortcutExternalOutputItem.Text = "出力(外)";
            // 
            // SpareToolButton
            // 
            this.SpareToolButton.Image = ((System.Drawing.Image)(resources.GetObject("SpareToolButton.Image")));
            this.SpareToolButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SpareToolButton.Name = "SpareToolButton";
            this.SpareToolButton.Size = new System.Drawing.Size(33, 32);
            this.SpareToolButton.Text = "SpareToolButton";
            this.SpareToolButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // AppLookAndFeel
            // 
            this.AppLookAndFeel.LookAndFeel.SkinName = "Blue";
            // 
            // MainDockPanel
            // 
            this.MainDockPanel.ActiveAutoHideContent = null;
            this.MainDockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainDockPanel.Location = new System.Drawing.Point(0, 81);
            this.MainDockPanel.Name = "MainDockPanel";
            this.MainDockPanel.ShowDocumentIcon = true;
            this.MainDockPanel.Size = new System.Drawing.Size(918, 416);
            this.MainDockPanel.TabIndex = 4;
            // 
            // CloseWindowItem
            // 
            this.CloseWindowItem.Name = "CloseWindowItem";
            this.CloseWindowItem.Size = new System.Drawing.Size(164, 22);
            this.CloseWindowItem.Text = "CloseWindowItem";
            this.CloseWindowItem.Click += new System.EventHandler(this.menuCloseThis_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(918, 523);
            this.Controls.Add(this.MainDockPanel);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Controls.Add(this.MainMenu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.MainMenu;
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CashFlowManager";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.HandleFormLoad);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HandleFormClosing);
            this.TrayMenu.ResumeLayout(false);
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripMenuItem SpareMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel SpareStatusLabel;
        private System.Windows.Forms.ToolStripMenuItem SpareDropDownItem;
        private System.Windows.Forms.ImageList IconImageList;
        private System.Windows.Forms.NotifyIcon TrayIcon;
        private System.Windows.Forms.ContextMenuStrip TrayMenu;
        private System.Windows.Forms.ToolStripMenuItem TrayMainItem;
        private System.Windows.Forms.ToolStripSeparator TraySeparator;
        private System.Windows.Forms.ToolStripMenuItem TrayOutputItem;
        private System.Windows.Forms.Timer CheckTimer;
        private System.Windows.Forms.StatusStrip MainStatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusUserLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusDaysLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusRegisterLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusLinkLabel;
        private System.Windows.Forms.ToolStripStatusLabel StatusMessageLabel;
        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.ToolStripButton ToolButton1;
        private System.Windows.Forms.ToolStripSeparator ToolSeparator1;
        private System.Windows.Forms.ToolStripButton ToolButton2;
        private System.Windows.Forms.ToolStripButton ToolButton3;
        private System.Windows.Forms.ToolStripButton ToolButton4;
        private System.Windows.Forms.ToolStripButton ToolButton5;
        private System.Windows.Forms.ToolStripSeparator ToolSeparator2;
        private System.Windows.Forms.ToolStripButton ToolButton6;
        private System.Windows.Forms.ToolStripButton ToolButton7;
        private System.Windows.Forms.ToolStripButton ToolButton8;
        private System.Windows.Forms.ToolStripButton ToolButton9;
        private System.Windows.Forms.ToolStripSeparator ToolSeparator3;
        private System.Windows.Forms.ToolStripButton ToolButton10;
        private System.Windows.Forms.ToolStripButton ToolButton11;
        private System.Windows.Forms.ToolStripSeparator ToolSeparator4;
        private System.Windows.Forms.ToolStripButton ToolButton12;
        private System.Windows.Forms.ToolStripSeparator ToolSeparator5;
        private System.Windows.Forms.ToolStripButton ToolButton13;
        private System.Windows.Forms.ToolStripButton ToolButton14;
        private System.Windows.Forms.ToolStripSeparator ToolSeparator6;
        private System.Windows.Forms.ToolStripButton ToolButton15;
        private System.Windows.Forms.ToolStripButton ToolButton16;
        private System.Windows.Forms.ToolStripButton ToolButton17;
        private System.Windows.Forms.ToolStripSeparator ToolSeparator7;
        private System.Windows.Forms.ToolStripButton ToolButton18;
        private System.Windows.Forms.ToolStripButton ToolButton19;
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem MainScreenMenu;
        private System.Windows.Forms.ToolStripMenuItem MergeFlowItem;
        private System.Windows.Forms.ToolStripSeparator MainScreenSeparator1;
        private System.Windows.Forms.ToolStripMenuItem VisualAnalysisItem;
        private System.Windows.Forms.ToolStripMenuItem BoardItem;
        private System.Windows.Forms.ToolStripSeparator MainScreenSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ShortcutF11Item;
        private System.Windows.Forms.ToolStripMenuItem ShortcutF12Item;
        private System.Windows.Forms.ToolStripSeparator MainScreenSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ExternalLinkItem;
        private System.Windows.Forms.ToolStripMenuItem AppExportItem;
        private System.Windows.Forms.ToolStripMenuItem AppAnalysisItem;
        private System.Windows.Forms.ToolStripSeparator MainScreenSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ExternalOutputItem;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem FileItem1;
        private System.Windows.Forms.ToolStripMenuItem FileItem2;
        private System.Windows.Forms.ToolStripSeparator FileSeparator1;
        private System.Windows.Forms.ToolStripMenuItem FileItem3;
        private System.Windows.Forms.ToolStripMenuItem FileItem4;
        private System.Windows.Forms.ToolStripMenuItem OptionItem;
        private System.Windows.Forms.ToolStripSeparator FileSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ChangeDateRestartItem;
        private System.Windows.Forms.ToolStripMenuItem ReloadFileItem;
        private System.Windows.Forms.ToolStripSeparator FileSeparator3;
        private System.Windows.Forms.ToolStripMenuItem FileItem5;
        private System.Windows.Forms.ToolStripMenuItem FileItem6;
        private System.Windows.Forms.ToolStripMenuItem MaintenanceMenu;
        private System.Windows.Forms.ToolStripMenuItem AccountNameItem;
        private System.Windows.Forms.ToolStripMenuItem SymbolNoteItem;
        private System.Windows.Forms.ToolStripSeparator MaintenanceSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ResetSubLedgerItem;
        private System.Windows.Forms.ToolStripMenuItem ClearWalletLogItem;
        private System.Windows.Forms.ToolStripSeparator MaintenanceSeparator2;
        private System.Windows.Forms.ToolStripMenuItem CleanupItem;
        private System.Windows.Forms.ToolStripSeparator MaintenanceSeparator3;
        private System.Windows.Forms.ToolStripMenuItem SettingsItem;
        private System.Windows.Forms.ToolStripMenuItem DatabaseItem;
        private System.Windows.Forms.ToolStripMenuItem MiscItem;
        private System.Windows.Forms.ToolStripMenuItem ToolsMenu;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem1;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem2;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem3;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem4;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem5;
        private System.Windows.Forms.ToolStripSeparator ToolsSeparator1;
        private System.Windows.Forms.ToolStripMenuItem CompactViewItem;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem6;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem7;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem8;
        private System.Windows.Forms.ToolStripSeparator ToolsSeparator2;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem9;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem10;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem11;
        private System.Windows.Forms.ToolStripMenuItem OpenManualItem;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem12;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem13;
        private System.Windows.Forms.ToolStripSeparator ToolsSeparator3;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem14;
        private System.Windows.Forms.ToolStripMenuItem ToolsItem15;
        private System.Windows.Forms.ToolStripMenuItem ReportsMenu;
        private System.Windows.Forms.ToolStripMenuItem ReportsItem1;
        private System.Windows.Forms.ToolStripSeparator ReportsSeparator1;
        private System.Windows.Forms.ToolStripMenuItem ReportsItem2;
        private System.Windows.Forms.ToolStripMenuItem ReportsItem3;
        private System.Windows.Forms.ToolStripMenuItem ReportsItem4;
        private System.Windows.Forms.ToolStripMenuItem ReportsItem5;
        private System.Windows.Forms.ToolStripMenuItem DataMenu;
        private System.Windows.Forms.ToolStripMenuItem DataItem1;
        private System.Windows.Forms.ToolStripMenuItem DataItem2;
        private System.Windows.Forms.ToolStripSeparator DataSeparator1;
        private System.Windows.Forms.ToolStripMenuItem DataDatabaseItem;
        private System.Windows.Forms.ToolStripSeparator DataSeparator2;
        private System.Windows.Forms.ToolStripMenuItem DataItem3;
        private System.Windows.Forms.ToolStripMenuItem DataItem4;
        private System.Windows.Forms.ToolStripMenuItem DataItem5;
        private System.Windows.Forms.ToolStripMenuItem DataItem6;
        private System.Windows.Forms.ToolStripMenuItem UtilityMenu;
        private System.Windows.Forms.ToolStripMenuItem Base64Item;
        private System.Windows.Forms.ToolStripMenuItem UtilityItem1;
        private System.Windows.Forms.ToolStripSeparator UtilitySeparator1;
        private System.Windows.Forms.ToolStripMenuItem UtilityItem2;
        private System.Windows.Forms.ToolStripMenuItem UtilityItem3;
        private System.Windows.Forms.ToolStripSeparator UtilitySeparator2;
        private System.Windows.Forms.ToolStripMenuItem UtilityItem4;
        private System.Windows.Forms.ToolStripMenuItem WindowMenu;
        private System.Windows.Forms.ToolStripMenuItem WindowItem2;
        private System.Windows.Forms.ToolStripMenuItem WindowItem1;
        private System.Windows.Forms.ToolStripMenuItem ShortcutMenu;
        private System.Windows.Forms.ToolStripMenuItem ShortcutF5Item;
        private System.Windows.Forms.ToolStripMenuItem ShortcutF2Item;
        private System.Windows.Forms.ToolStripMenuItem ShortcutBoardItem;
        private System.Windows.Forms.ToolStripMenuItem ShortcutEventItem;
        private System.Windows.Forms.ToolStripMenuItem ShortcutRegisterItem;
        private System.Windows.Forms.ToolStripMenuItem ShortcutAppExportItem;
        private System.Windows.Forms.ToolStripSeparator ShortcutSeparator;
        private System.Windows.Forms.ToolStripMenuItem ShortcutExternalOutputItem;
        private System.Windows.Forms.ToolStripButton SpareToolButton;
        private DevExpress.LookAndFeel.DefaultLookAndFeel AppLookAndFeel;
        private WeifenLuo.WinFormsUI.Docking.DockPanel MainDockPanel;
        private System.Windows.Forms.ToolStripMenuItem CloseWindowItem;
        private System.Windows.Forms.ToolStripMenuItem c0gm8SJEER;
        private System.Windows.Forms.ToolStripMenuItem doax56eWSX;
    }
}
