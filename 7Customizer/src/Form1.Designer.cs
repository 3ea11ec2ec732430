using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace _7Customizer {
	public partial class Form1 : Form {
		
		void InitializeComponent() {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.welcomeTab = new System.Windows.Forms.TabPage();
			this.guideLinkLbl = new System.Windows.Forms.Label();
			this.welcomeNoteLbl = new System.Windows.Forms.Label();
			this.imagesList = new System.Windows.Forms.ListView();
			this.imageID = new System.Windows.Forms.ColumnHeader();
			this.imageDisplayName = new System.Windows.Forms.ColumnHeader();
			this.imageName = new System.Windows.Forms.ColumnHeader();
			this.imageArchitecture = new System.Windows.Forms.ColumnHeader();
			this.imageEditionID = new System.Windows.Forms.ColumnHeader();
			this.oscdimgPathBtn = new System.Windows.Forms.Button();
			this.txtOscdimg = new System.Windows.Forms.TextBox();
			this.oscdimgPathLbl = new System.Windows.Forms.Label();
			this.winSourceLbl = new System.Windows.Forms.Label();
			this.dismPathLbl = new System.Windows.Forms.Label();
			this.imagexPathLbl = new System.Windows.Forms.Label();
			this.selectLbl = new System.Windows.Forms.Label();
			this.welcomeLbl = new System.Windows.Forms.Label();
			this.dismPathBtn = new System.Windows.Forms.Button();
			this.imagexPathBtn = new System.Windows.Forms.Button();
			this.selectImagePathBtn = new System.Windows.Forms.Button();
			this.selectImgLbl = new System.Windows.Forms.Label();
			this.txtImagePath = new System.Windows.Forms.TextBox();
			this.txtdismPath = new System.Windows.Forms.TextBox();
			this.txtImagexPath = new System.Windows.Forms.TextBox();
			this.startBtn = new System.Windows.Forms.Button();
			this.languagesTab = new System.Windows.Forms.TabPage();
			this.langsLbl3 = new System.Windows.Forms.Label();
			this.langsLbl2 = new System.Windows.Forms.Label();
			this.langsLbl = new System.Windows.Forms.Label();
			this.integrateLangBtn = new System.Windows.Forms.Button();
			this.installLangLbl = new System.Windows.Forms.Label();
			this.installedLangLbl = new System.Windows.Forms.Label();
			this.pictureBox6 = new System.Windows.Forms.PictureBox();
			this.langToInstaalLB = new System.Windows.Forms.ListBox();
			this.installedLanuagesLB = new System.Windows.Forms.ListBox();
			this.updatesPage = new System.Windows.Forms.TabPage();
			this.removeUpdateBtn = new System.Windows.Forms.Button();
			this.updatesLbl2 = new System.Windows.Forms.Label();
			this.updatesLbl = new System.Windows.Forms.Label();
			this.integrateUpdateBtn = new System.Windows.Forms.Button();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.updatesLB = new System.Windows.Forms.ListBox();
			this.driversTab = new System.Windows.Forms.TabPage();
			this.driversLbl3 = new System.Windows.Forms.Label();
			this.removeDriversBtn = new System.Windows.Forms.Button();
			this.driversLbl2 = new System.Windows.Forms.Label();
			this.driversLbl = new System.Windows.Forms.Label();
			this.integratedriverfolderLbl = new System.Windows.Forms.Label();
			this.integrateDriverLbl = new System.Windows.Forms.Label();
			this.adddriverFolderBtn = new System.Windows.Forms.Button();
			this.adddriverBtn = new System.Windows.Forms.Button();
			this.includeSub = new System.Windows.Forms.CheckBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.driversLb = new System.Windows.Forms.ListBox();
			this.tweaksTab = new System.Windows.Forms.TabPage();
			this.tweaksTabs = new System.Windows.Forms.TabControl();
			this.explorerTweaksTab = new System.Windows.Forms.TabPage();
			this.disableFlip3D = new System.Windows.Forms.CheckBox();
			this.versionOnDesktop = new System.Windows.Forms.CheckBox();
			this.driveLetters = new System.Windows.Forms.ComboBox();
			this.driveLettersLBL = new System.Windows.Forms.Label();
			this.brokenShortcutsResolve = new System.Windows.Forms.CheckBox();
			this.autoEndTask = new System.Windows.Forms.CheckBox();
			this.showStatusBar = new System.Windows.Forms.CheckBox();
			this.lowDiskSpace = new System.Windows.Forms.CheckBox();
			this.disableAeroSnap = new System.Windows.Forms.CheckBox();
			this.disableaeroShake = new System.Windows.Forms.CheckBox();
			this.usesharingwizard = new System.Windows.Forms.CheckBox();
			this.restoreFoldersWindows = new System.Windows.Forms.CheckBox();
			this.hideEmptyDrives = new System.Windows.Forms.CheckBox();
			this.folderSizeinfotip = new System.Windows.Forms.CheckBox();
			this.showMenus = new System.Windows.Forms.CheckBox();
			this.usecheckboxes = new System.Windows.Forms.CheckBox();
			this.separateprocess = new System.Windows.Forms.CheckBox();
			this.mapdrivebtn = new System.Windows.Forms.CheckBox();
			this.disabletips = new System.Windows.Forms.CheckBox();
			this.compressedColor = new System.Windows.Forms.CheckBox();
			this.showSystemFiles = new System.Windows.Forms.CheckBox();
			this.label7 = new System.Windows.Forms.Label();
			this.livepreviewDelay = new System.Windows.Forms.NumericUpDown();
			this.internetOpenFile = new System.Windows.Forms.CheckBox();
			this.hideDesktopIcon = new System.Windows.Forms.CheckBox();
			this.showHidden = new System.Windows.Forms.CheckBox();
			this.showExtfiletypes = new System.Windows.Forms.CheckBox();
			this.startMenuTweaksTab = new System.Windows.Forms.TabPage();
			this.storeRecenttask = new System.Windows.Forms.CheckBox();
			this.storerecentprogs = new System.Windows.Forms.CheckBox();
			this.powerBtnAction = new System.Windows.Forms.ComboBox();
			this.powerBtnLbl = new System.Windows.Forms.Label();
			this.videos = new System.Windows.Forms.ComboBox();
			this.videosLbl = new System.Windows.Forms.Label();
			this.sortProgs = new System.Windows.Forms.CheckBox();
			this.recordedtv = new System.Windows.Forms.ComboBox();
			this.recordedTvlbl = new System.Windows.Forms.Label();
			this.showRecent = new System.Windows.Forms.CheckBox();
			this.pictures = new System.Windows.Forms.ComboBox();
			this.picturesLbl = new System.Windows.Forms.Label();
			this.personalfolder = new System.Windows.Forms.ComboBox();
			this.personalFoldersLbl = new System.Windows.Forms.Label();
			this.opensubmenus = new System.Windows.Forms.CheckBox();
			this.showNetwork = new System.Windows.Forms.CheckBox();
			this.music = new System.Windows.Forms.ComboBox();
			this.musicLbl = new System.Windows.Forms.Label();
			this.games = new System.Windows.Forms.ComboBox();
			this.gamesLbl = new System.Windows.Forms.Label();
			this.showFavs = new System.Windows.Forms.CheckBox();
			this.disabledragndrop = new System.Windows.Forms.CheckBox();
			this.downloads = new System.Windows.Forms.ComboBox();
			this.downloadsLbl = new System.Windows.Forms.Label();
			this.documents = new System.Windows.Forms.ComboBox();
			this.docsLbl = new System.Windows.Forms.Label();
			this.cp = new System.Windows.Forms.ComboBox();
			this.cpLbl = new System.Windows.Forms.Label();
			this.computer = new System.Windows.Forms.ComboBox();
			this.computerLbl = new System.Windows.Forms.Label();
			this.useSmallIcons = new System.Windows.Forms.CheckBox();
			this.showHomeGroup = new System.Windows.Forms.CheckBox();
			this.highlightNewProgs = new System.Windows.Forms.CheckBox();
			this.showConnectto = new System.Windows.Forms.CheckBox();
			this.removeDevices = new System.Windows.Forms.CheckBox();
			this.removeProgsdefuault = new System.Windows.Forms.CheckBox();
			this.removeHelp = new System.Windows.Forms.CheckBox();
			this.recentJumplistnum = new System.Windows.Forms.NumericUpDown();
			this.numjumolistlbl = new System.Windows.Forms.Label();
			this.numrecentprogslbl = new System.Windows.Forms.Label();
			this.recentprogsnum = new System.Windows.Forms.NumericUpDown();
			this.startSearchfiles = new System.Windows.Forms.CheckBox();
			this.showRun = new System.Windows.Forms.CheckBox();
			this.taskbarTweaksTab = new System.Windows.Forms.TabPage();
			this.disableBallTips = new System.Windows.Forms.CheckBox();
			this.disableAeropeek = new System.Windows.Forms.CheckBox();
			this.taskbarBtns = new System.Windows.Forms.ComboBox();
			this.taskbarBtnLbl = new System.Windows.Forms.Label();
			this.taskbarsmallicons = new System.Windows.Forms.CheckBox();
			this.unlockTaskbar = new System.Windows.Forms.CheckBox();
			this.systemTweaksTabs = new System.Windows.Forms.TabPage();
			this.disablelastconfig = new System.Windows.Forms.CheckBox();
			this.hideActionCenter = new System.Windows.Forms.CheckBox();
			this.passwordScreensaver = new System.Windows.Forms.CheckBox();
			this.removeShutdownfromLogon = new System.Windows.Forms.CheckBox();
			this.dumpFailure = new System.Windows.Forms.CheckBox();
			this.autoRestartFailure = new System.Windows.Forms.CheckBox();
			this.uacLevel = new System.Windows.Forms.ComboBox();
			this.uacLeveLbl = new System.Windows.Forms.Label();
			this.servicesTweaksTabs = new System.Windows.Forms.TabPage();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.services = new System.Windows.Forms.DataGridView();
			this.serviceNameColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.serviceStartupCol = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.serviceInfo = new System.Windows.Forms.TextBox();
			this.serviceDiscriptionLbl = new System.Windows.Forms.Label();
			this.themesTweaksTabs = new System.Windows.Forms.TabPage();
			this.themesLbl1 = new System.Windows.Forms.Label();
			this.ThemesLbl = new System.Windows.Forms.Label();
			this.themesPB = new System.Windows.Forms.PictureBox();
			this.themesLB = new System.Windows.Forms.ListBox();
			this.integrateThemesBtn = new System.Windows.Forms.Button();
			this.wallpapersTweaksTabs = new System.Windows.Forms.TabPage();
			this.wallpapersLBL3 = new System.Windows.Forms.Label();
			this.wallpapersLBL2 = new System.Windows.Forms.Label();
			this.wallpapersLbl = new System.Windows.Forms.Label();
			this.integrateWallpaperBtn = new System.Windows.Forms.Button();
			this.pictureBox7 = new System.Windows.Forms.PictureBox();
			this.wallpapersLB = new System.Windows.Forms.ListBox();
			this.enableTweaks = new System.Windows.Forms.CheckBox();
			this.tweaksLBL = new System.Windows.Forms.Label();
			this.tweaksLBL1 = new System.Windows.Forms.Label();
			this.tweaksPic = new System.Windows.Forms.PictureBox();
			this.componentsTab = new System.Windows.Forms.TabPage();
			this.compDetailstb = new System.Windows.Forms.TextBox();
			this.compLbl1 = new System.Windows.Forms.Label();
			this.pictureBox9 = new System.Windows.Forms.PictureBox();
			this.compTree = new System.Windows.Forms.TreeView();
			this.compLbl2 = new System.Windows.Forms.Label();
			this.unattendedTab = new System.Windows.Forms.TabPage();
			this.selectcurrentedition = new System.Windows.Forms.CheckBox();
			this.unattendedLbl2 = new System.Windows.Forms.Label();
			this.timeZoneLbl = new System.Windows.Forms.Label();
			this.kbinputLbl = new System.Windows.Forms.Label();
			this.timecurrencyLbl = new System.Windows.Forms.Label();
			this.uilangageLbl = new System.Windows.Forms.Label();
			this.pcNameLbl = new System.Windows.Forms.Label();
			this.orgNameLbl = new System.Windows.Forms.Label();
			this.fNameLbl = new System.Windows.Forms.Label();
			this.passwordLbl = new System.Windows.Forms.Label();
			this.userNameLbl = new System.Windows.Forms.Label();
			this.protectpcLbl = new System.Windows.Forms.Label();
			this.networkLocationLbl = new System.Windows.Forms.Label();
			this.unattendedLbl = new System.Windows.Forms.Label();
			this.orgName = new System.Windows.Forms.TextBox();
			this.fName = new System.Windows.Forms.TextBox();
			this.acceptEULA = new System.Windows.Forms.CheckBox();
			this.skipProductKey = new System.Windows.Forms.CheckBox();
			this.productKey5 = new System.Windows.Forms.TextBox();
			this.productKey4 = new System.Windows.Forms.TextBox();
			this.productKey3 = new System.Windows.Forms.TextBox();
			this.productKey2 = new System.Windows.Forms.TextBox();
			this.productKey1 = new System.Windows.Forms.TextBox();
			this.cName = new System.Windows.Forms.TextBox();
			this.password = new System.Windows.Forms.TextBox();
			this.userName = new System.Windows.Forms.TextBox();
			this.skipUser = new System.Windows.Forms.CheckBox();
			this.hideWireless = new System.Windows.Forms.CheckBox();
			this.makeUnattended = new System.Windows.Forms.CheckBox();
			this.uiLanguage = new System.Windows.Forms.ComboBox();
			this.timeZone = new System.Windows.Forms.ComboBox();
			this.kbInput = new System.Windows.Forms.ComboBox();
			this.timeCurrency = new System.Windows.Forms.ComboBox();
			this.protectYourPC = new System.Windows.Forms.ComboBox();
			this.networkLocation = new System.Windows.Forms.ComboBox();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.applyTab = new System.Windows.Forms.TabPage();
			this.pauseBeforeUnmount = new System.Windows.Forms.CheckBox();
			this.hideWindowsAfterApply = new System.Windows.Forms.CheckBox();
			this.applyLbl1 = new System.Windows.Forms.Label();
			this.applyLbl = new System.Windows.Forms.Label();
			this.savePathlbl = new System.Windows.Forms.Label();
			this.isoLabelAfterApply = new System.Windows.Forms.TextBox();
			this.isoLabelafterapplylbl = new System.Windows.Forms.Label();
			this.browseISOafterapply = new System.Windows.Forms.Button();
			this.isoPathafterApply = new System.Windows.Forms.TextBox();
			this.createisoafterapply = new System.Windows.Forms.CheckBox();
			this.debug = new System.Windows.Forms.CheckBox();
			this.applyBtn = new System.Windows.Forms.Button();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.isoTab = new System.Windows.Forms.TabPage();
			this.isoLbl1 = new System.Windows.Forms.Label();
			this.isoLbl = new System.Windows.Forms.Label();
			this.creatISOBtn = new System.Windows.Forms.Button();
			this.isoLabelLbl = new System.Windows.Forms.Label();
			this.ISOLabel = new System.Windows.Forms.TextBox();
			this.createIsoLbl = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cleanMountFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.supportThreadAtMSFNToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.visualGuideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.follow7CustomizerDevelopmentOnTwitterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.downloadWindows7AIKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.languageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.presetsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.imageBrowseDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.langBrowseDialog = new System.Windows.Forms.OpenFileDialog();
			this.updatesBrowseDialog = new System.Windows.Forms.OpenFileDialog();
			this.driverBrowseDialog = new System.Windows.Forms.OpenFileDialog();
			this.driverfolderBrowseDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.imagexBrowseDialog = new System.Windows.Forms.OpenFileDialog();
			this.dismBrowseDialog = new System.Windows.Forms.OpenFileDialog();
			this.comboBox23 = new System.Windows.Forms.ComboBox();
			this.comboBox24 = new System.Windows.Forms.ComboBox();
			this.comboBox25 = new System.Windows.Forms.ComboBox();
			this.comboBox26 = new System.Windows.Forms.ComboBox();
			this.comboBox27 = new System.Windows.Forms.ComboBox();
			this.comboBox28 = new System.Windows.Forms.ComboBox();
			this.comboBox29 = new System.Windows.Forms.ComboBox();
			this.comboBox30 = new System.Windows.Forms.ComboBox();
			this.comboBox31 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBox32 = new System.Windows.Forms.ComboBox();
			this.comboBox33 = new System.Windows.Forms.ComboBox();
			this.comboBox34 = new System.Windows.Forms.ComboBox();
			this.comboBox35 = new System.Windows.Forms.ComboBox();
			this.comboBox36 = new System.Windows.Forms.ComboBox();
			this.comboBox37 = new System.Windows.Forms.ComboBox();
			this.comboBox38 = new System.Windows.Forms.ComboBox();
			this.comboBox39 = new System.Windows.Forms.ComboBox();
			this.comboBox40 = new System.Windows.Forms.ComboBox();
			this.comboBox41 = new System.Windows.Forms.ComboBox();
			this.comboBox42 = new System.Windows.Forms.ComboBox();
			this.comboBox43 = new System.Windows.Forms.ComboBox();
			this.comboBox44 = new System.Windows.Forms.ComboBox();
			this.comboBox45 = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.comboBox46 = new System.Windows.Forms.ComboBox();
			this.comboBox47 = new System.Windows.Forms.ComboBox();
			this.comboBox48 = new System.Windows.Forms.ComboBox();
			this.comboBox49 = new System.Windows.Forms.ComboBox();
			this.comboBox50 = new System.Windows.Forms.ComboBox();
			this.comboBox51 = new System.Windows.Forms.ComboBox();
			this.comboBox52 = new System.Windows.Forms.ComboBox();
			this.comboBox53 = new System.Windows.Forms.ComboBox();
			this.comboBox54 = new System.Windows.Forms.ComboBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.comboBox55 = new System.Windows.Forms.ComboBox();
			this.comboBox56 = new System.Windows.Forms.ComboBox();
			this.comboBox57 = new System.Windows.Forms.ComboBox();
			this.comboBox58 = new System.Windows.Forms.ComboBox();
			this.comboBox59 = new System.Windows.Forms.ComboBox();
			this.comboBox60 = new System.Windows.Forms.ComboBox();
			this.comboBox61 = new System.Windows.Forms.ComboBox();
			this.comboBox62 = new System.Windows.Forms.ComboBox();
			this.comboBox63 = new System.Windows.Forms.ComboBox();
			this.comboBox64 = new System.Windows.Forms.ComboBox();
			this.comboBox65 = new System.Windows.Forms.ComboBox();
			this.comboBox66 = new System.Windows.Forms.ComboBox();
			this.comboBox67 = new System.Windows.Forms.ComboBox();
			this.comboBox68 = new System.Windows.Forms.ComboBox();
			this.label16 = new System.Windows.Forms.Label();
			this.oscdimgBrowseDialog = new System.Windows.Forms.OpenFileDialog();
			this.isoSaveDialog = new System.Windows.Forms.SaveFileDialog();
			this.presetBrowseDialog = new System.Windows.Forms.OpenFileDialog();
			this.presetSaveDialog = new System.Windows.Forms.SaveFileDialog();
			this.wallpaperBrowseDialog = new System.Windows.Forms.OpenFileDialog();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.themesBrowseDialog = new System.Windows.Forms.OpenFileDialog();
			this.pictureBox8 = new System.Windows.Forms.PictureBox();
			this.tabControl1.SuspendLayout();
			this.welcomeTab.SuspendLayout();
			this.languagesTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
			this.updatesPage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.driversTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.tweaksTab.SuspendLayout();
			this.tweaksTabs.SuspendLayout();
			this.explorerTweaksTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.livepreviewDelay)).BeginInit();
			this.startMenuTweaksTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.recentJumplistnum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.recentprogsnum)).BeginInit();
			this.taskbarTweaksTab.SuspendLayout();
			this.systemTweaksTabs.SuspendLayout();
			this.servicesTweaksTabs.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.services)).BeginInit();
			this.themesTweaksTabs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.themesPB)).BeginInit();
			this.wallpapersTweaksTabs.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tweaksPic)).BeginInit();
			this.componentsTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
			this.unattendedTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			this.applyTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.isoTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.welcomeTab);
			this.tabControl1.Controls.Add(this.languagesTab);
			this.tabControl1.Controls.Add(this.updatesPage);
			this.tabControl1.Controls.Add(this.driversTab);
			this.tabControl1.Controls.Add(this.tweaksTab);
			this.tabControl1.Controls.Add(this.componentsTab);
			this.tabControl1.Controls.Add(this.unattendedTab);
			this.tabControl1.Controls.Add(this.applyTab);
			this.tabControl1.Controls.Add(this.isoTab);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 24);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(762, 434);
			this.tabControl1.TabIndex = 0;
			// 
			// welcomeTab
			// 
			this.welcomeTab.Controls.Add(this.guideLinkLbl);
			this.welcomeTab.Controls.Add(this.welcomeNoteLbl);
			this.welcomeTab.Controls.Add(this.imagesList);
			this.welcomeTab.Controls.Add(this.oscdimgPathBtn);
			this.welcomeTab.Controls.Add(this.txtOscdimg);
			this.welcomeTab.Controls.Add(this.oscdimgPathLbl);
			this.welcomeTab.Controls.Add(this.winSourceLbl);
			this.welcomeTab.Controls.Add(this.dismPathLbl);
			this.welcomeTab.Controls.Add(this.imagexPathLbl);
			this.welcomeTab.Controls.Add(this.selectLbl);
			this.welcomeTab.Controls.Add(this.welcomeLbl);
			this.welcomeTab.Controls.Add(this.dismPathBtn);
			this.welcomeTab.Controls.Add(this.imagexPathBtn);
			this.welcomeTab.Controls.Add(this.selectImagePathBtn);
			this.welcomeTab.Controls.Add(this.selectImgLbl);
			this.welcomeTab.Controls.Add(this.txtImagePath);
			this.welcomeTab.Controls.Add(this.txtdismPath);
			this.welcomeTab.Controls.Add(this.txtImagexPath);
			this.welcomeTab.Controls.Add(this.startBtn);
			this.welcomeTab.Location = new System.Drawing.Point(4, 22);
			this.welcomeTab.Name = "welcomeTab";
			this.welcomeTab.Padding = new System.Windows.Forms.Padding(3);
			this.welcomeTab.Size = new System.Drawing.Size(754, 408);
			this.welcomeTab.TabIndex = 0;
			this.welcomeTab.Text = "Welcome";
			this.welcomeTab.UseVisualStyleBackColor = true;
			// 
			// guideLinkLbl
			// 
			this.guideLinkLbl.AutoSize = true;
			this.guideLinkLbl.Cursor = System.Windows.Forms.Cursors.Hand;
			this.guideLinkLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.guideLinkLbl.ForeColor = System.Drawing.Color.Blue;
			this.guideLinkLbl.Location = new System.Drawing.Point(658, 35);
			this.guideLinkLbl.Name = "guideLinkLbl";
			this.guideLinkLbl.Size = new System.Drawing.Size(66, 13);
			this.guideLinkLbl.TabIndex = 20;
			this.guideLinkLbl.Text = "Visual Guide";
			this.guideLinkLbl.Click += new System.EventHandler(this.guideLinkLbl_Click);
			// 
			// welcomeNoteLbl
			// 
			this.welcomeNoteLbl.AutoSize = true;
			this.welcomeNoteLbl.Location = new System.Drawing.Point(20, 177);
			this.welcomeNoteLbl.Name = "welcomeNoteLbl";
			this.welcomeNoteLbl.Size = new System.Drawing.Size(543, 13);
			this.welcomeNoteLbl.TabIndex = 19;
			this.welcomeNoteLbl.Text = "Note: It is highly recommended to put your installation source in a directory that" +
    " does not contain white spaces.";
			// 
			// imagesList
			// 
			this.imagesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.imageID,
            this.imageDisplayName,
            this.imageName,
            this.imageArchitecture,
            this.imageEditionID});
			this.imagesList.FullRowSelect = true;
			this.imagesList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.imagesList.Location = new System.Drawing.Point(19, 219);
			this.imagesList.MultiSelect = false;
			this.imagesList.Name = "imagesList";
			this.imagesList.Size = new System.Drawing.Size(636, 164);
			this.imagesList.TabIndex = 18;
			this.imagesList.UseCompatibleStateImageBehavior = false;
			this.imagesList.View = System.Windows.Forms.View.Details;
			this.imagesList.Visible = false;
			// 
			// imageID
			// 
			this.imageID.Text = "Index";
			this.imageID.Width = 41;
			// 
			// imageDisplayName
			// 
			this.imageDisplayName.Text = "Display Name";
			this.imageDisplayName.Width = 200;
			// 
			// imageName
			// 
			this.imageName.Text = "Name";
			this.imageName.Width = 191;
			// 
			// imageArchitecture
			// 
			this.imageArchitecture.Text = "Architecture";
			this.imageArchitecture.Width = 71;
			// 
			// imageEditionID
			// 
			this.imageEditionID.Text = "Edition ID";
			this.imageEditionID.Width = 127;
			// 
			// oscdimgPathBtn
			// 
			this.oscdimgPathBtn.Location = new System.Drawing.Point(649, 120);
			this.oscdimgPathBtn.Name = "oscdimgPathBtn";
			this.oscdimgPathBtn.Size = new System.Drawing.Size(75, 23);
			this.oscdimgPathBtn.TabIndex = 17;
			this.oscdimgPathBtn.Text = "Browse";
			this.oscdimgPathBtn.UseVisualStyleBackColor = true;
			this.oscdimgPathBtn.Click += new System.EventHandler(this.oscdimgPathBtn_Click);
			// 
			// txtOscdimg
			// 
			this.txtOscdimg.Location = new System.Drawing.Point(185, 120);
			this.txtOscdimg.Name = "txtOscdimg";
			this.txtOscdimg.Size = new System.Drawing.Size(440, 20);
			this.txtOscdimg.TabIndex = 16;
			// 
			// oscdimgPathLbl
			// 
			this.oscdimgPathLbl.AutoSize = true;
			this.oscdimgPathLbl.Location = new System.Drawing.Point(20, 123);
			this.oscdimgPathLbl.Name = "oscdimgPathLbl";
			this.oscdimgPathLbl.Size = new System.Drawing.Size(76, 13);
			this.oscdimgPathLbl.TabIndex = 15;
			this.oscdimgPathLbl.Text = "Oscdimg Path:";
			// 
			// winSourceLbl
			// 
			this.winSourceLbl.AutoSize = true;
			this.winSourceLbl.Location = new System.Drawing.Point(19, 153);
			this.winSourceLbl.Name = "winSourceLbl";
			this.winSourceLbl.Size = new System.Drawing.Size(146, 13);
			this.winSourceLbl.TabIndex = 14;
			this.winSourceLbl.Text = "Windows Installation Source:";
			// 
			// dismPathLbl
			// 
			this.dismPathLbl.AutoSize = true;
			this.dismPathLbl.Location = new System.Drawing.Point(20, 90);
			this.dismPathLbl.Name = "dismPathLbl";
			this.dismPathLbl.Size = new System.Drawing.Size(58, 13);
			this.dismPathLbl.TabIndex = 13;
			this.dismPathLbl.Text = "Dism Path:";
			// 
			// imagexPathLbl
			// 
			this.imagexPathLbl.AutoSize = true;
			this.imagexPathLbl.Location = new System.Drawing.Point(20, 60);
			this.imagexPathLbl.Name = "imagexPathLbl";
			this.imagexPathLbl.Size = new System.Drawing.Size(72, 13);
			this.imagexPathLbl.TabIndex = 12;
			this.imagexPathLbl.Text = "ImageX Path:";
			// 
			// selectLbl
			// 
			this.selectLbl.AutoSize = true;
			this.selectLbl.Location = new System.Drawing.Point(20, 35);
			this.selectLbl.Name = "selectLbl";
			this.selectLbl.Size = new System.Drawing.Size(619, 13);
			this.selectLbl.TabIndex = 11;
			this.selectLbl.Text = "Select the following to begin. If you need help visit the visual guide                                                                                                 ";
			// 
			// welcomeLbl
			// 
			this.welcomeLbl.Location = new System.Drawing.Point(20, 10);
			this.welcomeLbl.Name = "welcomeLbl";
			this.welcomeLbl.Size = new System.Drawing.Size(145, 13);
			this.welcomeLbl.TabIndex = 10;
			this.welcomeLbl.Text = "Welcome To 7Customizer";
			// 
			// dismPathBtn
			// 
			this.dismPathBtn.Location = new System.Drawing.Point(649, 90);
			this.dismPathBtn.Name = "dismPathBtn";
			this.dismPathBtn.Size = new System.Drawing.Size(75, 23);
			this.dismPathBtn.TabIndex = 9;
			this.dismPathBtn.Text = "Browse";
			this.dismPathBtn.UseVisualStyleBackColor = true;
			this.dismPathBtn.Click += new System.EventHandler(this.dismPathBtn_Click);
			// 
			// imagexPathBtn
			// 
			this.imagexPathBtn.Location = new System.Drawing.Point(649, 60);
			this.imagexPathBtn.Name = "imagexPathBtn";
			this.imagexPathBtn.Size = new System.Drawing.Size(75, 23);
			this.imagexPathBtn.TabIndex = 8;
			this.imagexPathBtn.Text = "Browse";
			this.imagexPathBtn.UseVisualStyleBackColor = true;
			this.imagexPathBtn.Click += new System.EventHandler(this.imagexPathBtn_Click);
			// 
			// selectImagePathBtn
			// 
			this.selectImagePathBtn.Location = new System.Drawing.Point(649, 150);
			this.selectImagePathBtn.Name = "selectImagePathBtn";
			this.selectImagePathBtn.Size = new System.Drawing.Size(75, 23);
			this.selectImagePathBtn.TabIndex = 7;
			this.selectImagePathBtn.Text = "Browse";
			this.selectImagePathBtn.UseVisualStyleBackColor = true;
			this.selectImagePathBtn.Click += new System.EventHandler(this.selectImagePathBtn_Click);
			// 
			// selectImgLbl
			// 
			this.selectImgLbl.AutoSize = true;
			this.selectImgLbl.Location = new System.Drawing.Point(20, 203);
			this.selectImgLbl.Name = "selectImgLbl";
			this.selectImgLbl.Size = new System.Drawing.Size(94, 13);
			this.selectImgLbl.TabIndex = 5;
			this.selectImgLbl.Text = "Select the edition:";
			// 
			// txtImagePath
			// 
			this.txtImagePath.Location = new System.Drawing.Point(185, 150);
			this.txtImagePath.Name = "txtImagePath";
			this.txtImagePath.Size = new System.Drawing.Size(440, 20);
			this.txtImagePath.TabIndex = 3;
			// 
			// txtdismPath
			// 
			this.txtdismPath.Location = new System.Drawing.Point(185, 90);
			this.txtdismPath.Name = "txtdismPath";
			this.txtdismPath.Size = new System.Drawing.Size(440, 20);
			this.txtdismPath.TabIndex = 2;
			// 
			// txtImagexPath
			// 
			this.txtImagexPath.Location = new System.Drawing.Point(185, 60);
			this.txtImagexPath.Name = "txtImagexPath";
			this.txtImagexPath.Size = new System.Drawing.Size(440, 20);
			this.txtImagexPath.TabIndex = 1;
			// 
			// startBtn
			// 
			this.startBtn.Location = new System.Drawing.Point(661, 360);
			this.startBtn.Name = "startBtn";
			this.startBtn.Size = new System.Drawing.Size(75, 23);
			this.startBtn.TabIndex = 0;
			this.startBtn.Text = "Start";
			this.startBtn.UseVisualStyleBackColor = true;
			this.startBtn.Click += new System.EventHandler(this.startBtn_Click);
			// 
			// languagesTab
			// 
			this.languagesTab.Controls.Add(this.langsLbl3);
			this.languagesTab.Controls.Add(this.langsLbl2);
			this.languagesTab.Controls.Add(this.langsLbl);
			this.languagesTab.Controls.Add(this.integrateLangBtn);
			this.languagesTab.Controls.Add(this.installLangLbl);
			this.languagesTab.Controls.Add(this.installedLangLbl);
			this.languagesTab.Controls.Add(this.pictureBox6);
			this.languagesTab.Controls.Add(this.langToInstaalLB);
			this.languagesTab.Controls.Add(this.installedLanuagesLB);
			this.languagesTab.Location = new System.Drawing.Point(4, 22);
			this.languagesTab.Name = "languagesTab";
			this.languagesTab.Padding = new System.Windows.Forms.Padding(3);
			this.languagesTab.Size = new System.Drawing.Size(754, 408);
			this.languagesTab.TabIndex = 1;
			this.languagesTab.Text = "Languages";
			this.languagesTab.UseVisualStyleBackColor = true;
			// 
			// langsLbl3
			// 
			this.langsLbl3.AutoSize = true;
			this.langsLbl3.Location = new System.Drawing.Point(90, 61);
			this.langsLbl3.Name = "langsLbl3";
			this.langsLbl3.Size = new System.Drawing.Size(598, 13);
			this.langsLbl3.TabIndex = 9;
			this.langsLbl3.Text = "Note: If you have the language pack in a .exe format, use exe2cab tool. You c" +
    "an download it from the visual guide thread.";
			// 
			// langsLbl2
			// 
			this.langsLbl2.AutoSize = true;
			this.langsLbl2.Location = new System.Drawing.Point(90, 40);
			this.langsLbl2.Name = "langsLbl2";
			this.langsLbl2.Size = new System.Drawing.Size(349, 13);
			this.langsLbl2.TabIndex = 7;
			this.langsLbl2.Text = "To integrate a language pack, browse for the cab file of that language.";
			// 
			// langsLbl
			// 
			this.langsLbl.AutoSize = true;
			this.langsLbl.Location = new System.Drawing.Point(90, 10);
			this.langsLbl.Name = "langsLbl";
			this.langsLbl.Size = new System.Drawing.Size(136, 13);
			this.langsLbl.TabIndex = 6;
			this.langsLbl.Text = "Language Pack Integration";
			// 
			// integrateLangBtn
			// 
			this.integrateLangBtn.Location = new System.Drawing.Point(657, 377);
			this.integrateLangBtn.Name = "integrateLangBtn";
			this.integrateLangBtn.Size = new System.Drawing.Size(75, 23);
			this.integrateLangBtn.TabIndex = 4;
			this.integrateLangBtn.Text = "Browse";
			this.integrateLangBtn.UseVisualStyleBackColor = true;
			this.integrateLangBtn.Click += new System.EventHandler(this.langPackBtn_Click);
			// 
			// installLangLbl
			// 
			this.installLangLbl.AutoSize = true;
			this.installLangLbl.Location = new System.Drawing.Point(17, 225);
			this.installLangLbl.Name = "installLangLbl";
			this.installLangLbl.Size = new System.Drawing.Size(328, 13);
			this.installLangLbl.TabIndex = 3;
			this.installLangLbl.Text = "To integrate a language, browse for the cab file for that language:";
			// 
			// installedLangLbl
			// 
			this.installedLangLbl.AutoSize = true;
			this.installedLangLbl.Location = new System.Drawing.Point(17, 85);
			this.installedLangLbl.Name = "installedLangLbl";
			this.installedLangLbl.Size = new System.Drawing.Size(147, 13);
			this.installedLangLbl.TabIndex = 2;
			this.installedLangLbl.Text = "Already Installed Languages:";
			// 
			// pictureBox6
			// 
			this.pictureBox6.Image = global::_7Customizer.Properties.Resources.langs;
			this.pictureBox6.Location = new System.Drawing.Point(20, 10);
			this.pictureBox6.Name = "pictureBox6";
			this.pictureBox6.Size = new System.Drawing.Size(64, 64);
			this.pictureBox6.TabIndex = 5;
			this.pictureBox6.TabStop = false;
			// 
			// langToInstaalLB
			// 
			this.langToInstaalLB.FormattingEnabled = true;
			this.langToInstaalLB.Location = new System.Drawing.Point(20, 241);
			this.langToInstaalLB.Name = "langToInstaalLB";
			this.langToInstaalLB.Size = new System.Drawing.Size(715, 121);
			this.langToInstaalLB.TabIndex = 1;
			// 
			// installedLanuagesLB
			// 
			this.installedLanuagesLB.FormattingEnabled = true;
			this.installedLanuagesLB.Location = new System.Drawing.Point(20, 101);
			this.installedLanuagesLB.Name = "installedLanuagesLB";
			this.installedLanuagesLB.Size = new System.Drawing.Size(715, 121);
			this.installedLanuagesLB.TabIndex = 0;
			// 
			// updatesPage
			// 
			this.updatesPage.Controls.Add(this.removeUpdateBtn);
			this.updatesPage.Controls.Add(this.updatesLbl2);
			this.updatesPage.Controls.Add(this.updatesLbl);
			this.updatesPage.Controls.Add(this.integrateUpdateBtn);
			this.updatesPage.Controls.Add(this.pictureBox2);
			this.updatesPage.Controls.Add(this.updatesLB);
			this.updatesPage.Location = new System.Drawing.Point(4, 22);
			this.updatesPage.Name = "updatesPage";
			this.updatesPage.Size = new System.Drawing.Size(754, 408);
			this.updatesPage.TabIndex = 2;
			this.updatesPage.Text = "Updates";
			this.updatesPage.UseVisualStyleBackColor = true;
			// 
			// removeUpdateBtn
			// 
			this.removeUpdateBtn.Location = new System.Drawing.Point(101, 377);
			this.removeUpdateBtn.Name = "removeUpdateBtn";
			this.removeUpdateBtn.Size = new System.Drawing.Size(75, 23);
			this.removeUpdateBtn.TabIndex = 6;
			this.removeUpdateBtn.Text = "Remove";
			this.removeUpdateBtn.UseVisualStyleBackColor = true;
			this.removeUpdateBtn.Click += new System.EventHandler(this.removeUpdateBtn_Click);
			// 
			// updatesLbl2
			// 
			this.updatesLbl2.AutoSize = true;
			this.updatesLbl2.Location = new System.Drawing.Point(90, 40);
			this.updatesLbl2.Name = "updatesLbl2";
			this.updatesLbl2.Size = new System.Drawing.Size(315, 13);
			this.updatesLbl2.TabIndex = 4;
			this.updatesLbl2.Text = "To integrate updates browse for the msu files of those updates.";
			// 
			// updatesLbl
			// 
			this.updatesLbl.AutoSize = true;
			this.updatesLbl.Location = new System.Drawing.Point(90, 10);
			this.updatesLbl.Name = "updatesLbl";
			this.updatesLbl.Size = new System.Drawing.Size(104, 13);
			this.updatesLbl.TabIndex = 3;
			this.updatesLbl.Text = "Updates Integration";
			// 
			// integrateUpdateBtn
			// 
			this.integrateUpdateBtn.Location = new System.Drawing.Point(20, 377);
			this.integrateUpdateBtn.Name = "integrateUpdateBtn";
			this.integrateUpdateBtn.Size = new System.Drawing.Size(75, 23);
			this.integrateUpdateBtn.TabIndex = 1;
			this.integrateUpdateBtn.Text = "Insert";
			this.integrateUpdateBtn.UseVisualStyleBackColor = true;
			this.integrateUpdateBtn.Click += new System.EventHandler(this.updatesBtn_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = global::_7Customizer.Properties.Resources.WindowsUpdate64;
			this.pictureBox2.Location = new System.Drawing.Point(20, 10);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(64, 64);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 2;
			this.pictureBox2.TabStop = false;
			// 
			// updatesLB
			// 
			this.updatesLB.FormattingEnabled = true;
			this.updatesLB.Location = new System.Drawing.Point(20, 90);
			this.updatesLB.Name = "updatesLB";
			this.updatesLB.Size = new System.Drawing.Size(715, 277);
			this.updatesLB.TabIndex = 0;
			// 
			// driversTab
			// 
			this.driversTab.Controls.Add(this.driversLbl3);
			this.driversTab.Controls.Add(this.removeDriversBtn);
			this.driversTab.Controls.Add(this.driversLbl2);
			this.driversTab.Controls.Add(this.driversLbl);
			this.driversTab.Controls.Add(this.integratedriverfolderLbl);
			this.driversTab.Controls.Add(this.integrateDriverLbl);
			this.driversTab.Controls.Add(this.adddriverFolderBtn);
			this.driversTab.Controls.Add(this.adddriverBtn);
			this.driversTab.Controls.Add(this.includeSub);
			this.driversTab.Controls.Add(this.pictureBox3);
			this.driversTab.Controls.Add(this.driversLb);
			this.driversTab.Location = new System.Drawing.Point(4, 22);
			this.driversTab.Name = "driversTab";
			this.driversTab.Size = new System.Drawing.Size(754, 408);
			this.driversTab.TabIndex = 4;
			this.driversTab.Text = "Drivers";
			this.driversTab.UseVisualStyleBackColor = true;
			// 
			// driversLbl3
			// 
			this.driversLbl3.AutoSize = true;
			this.driversLbl3.Location = new System.Drawing.Point(90, 61);
			this.driversLbl3.Name = "driversLbl3";
			this.driversLbl3.Size = new System.Drawing.Size(423, 13);
			this.driversLbl3.TabIndex = 10;
			this.driversLbl3.Text = "Note: Some drivers will not be integrated, this issue is related to dism not 7Cus" +
    "tomizer.";
			// 
			// removeDriversBtn
			// 
			this.removeDriversBtn.Location = new System.Drawing.Point(645, 373);
			this.removeDriversBtn.Name = "removeDriversBtn";
			this.removeDriversBtn.Size = new System.Drawing.Size(75, 23);
			this.removeDriversBtn.TabIndex = 9;
			this.removeDriversBtn.Text = "Remove";
			this.removeDriversBtn.UseVisualStyleBackColor = true;
			this.removeDriversBtn.Click += new System.EventHandler(this.removeDriversBtn_Click);
			// 
			// driversLbl2
			// 
			this.driversLbl2.AutoSize = true;
			this.driversLbl2.Location = new System.Drawing.Point(90, 40);
			this.driversLbl2.Name = "driversLbl2";
			this.driversLbl2.Size = new System.Drawing.Size(496, 13);
			this.driversLbl2.TabIndex = 8;
			this.driversLbl2.Text = "To integrate drivers, either browse for the inf file or the folder that contains" +
    " the files of those drivers.";
			// 
			// driversLbl
			// 
			this.driversLbl.AutoSize = true;
			this.driversLbl.Location = new System.Drawing.Point(90, 10);
			this.driversLbl.Name = "driversLbl";
			this.driversLbl.Size = new System.Drawing.Size(98, 13);
			this.driversLbl.TabIndex = 7;
			this.driversLbl.Text = "Drivers Integration";
			// 
			// integratedriverfolderLbl
			// 
			this.integratedriverfolderLbl.AutoSize = true;
			this.integratedriverfolderLbl.Location = new System.Drawing.Point(30, 380);
			this.integratedriverfolderLbl.Name = "integratedriverfolderLbl";
			this.integratedriverfolderLbl.Size = new System.Drawing.Size(268, 13);
			this.integratedriverfolderLbl.TabIndex = 5;
			this.integratedriverfolderLbl.Text = "To integrate a folder of drivers browse for that folder:";
			// 
			// integrateDriverLbl
			// 
			this.integrateDriverLbl.AutoSize = true;
			this.integrateDriverLbl.Location = new System.Drawing.Point(30, 350);
			this.integrateDriverLbl.Name = "integrateDriverLbl";
			this.integrateDriverLbl.Size = new System.Drawing.Size(231, 13);
			this.integrateDriverLbl.TabIndex = 4;
			this.integrateDriverLbl.Text = "To integrate a single driver browse for .inf file:";
			// 
			// adddriverFolderBtn
			// 
			this.adddriverFolderBtn.Location = new System.Drawing.Point(394, 373);
			this.adddriverFolderBtn.Name = "adddriverFolderBtn";
			this.adddriverFolderBtn.Size = new System.Drawing.Size(75, 23);
			this.adddriverFolderBtn.TabIndex = 3;
			this.adddriverFolderBtn.Text = "Browse";
			this.adddriverFolderBtn.UseVisualStyleBackColor = true;
			this.adddriverFolderBtn.Click += new System.EventHandler(this.adddriverfolder_Click);
			// 
			// adddriverBtn
			// 
			this.adddriverBtn.Location = new System.Drawing.Point(394, 344);
			this.adddriverBtn.Name = "adddriverBtn";
			this.adddriverBtn.Size = new System.Drawing.Size(75, 23);
			this.adddriverBtn.TabIndex = 2;
			this.adddriverBtn.Text = "Browse";
			this.adddriverBtn.UseVisualStyleBackColor = true;
			this.adddriverBtn.Click += new System.EventHandler(this.adddriver_Click);
			// 
			// includeSub
			// 
			this.includeSub.AutoSize = true;
			this.includeSub.Location = new System.Drawing.Point(475, 379);
			this.includeSub.Name = "includeSub";
			this.includeSub.Size = new System.Drawing.Size(115, 17);
			this.includeSub.TabIndex = 1;
			this.includeSub.Text = "Include Subfolders";
			this.includeSub.UseVisualStyleBackColor = true;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = global::_7Customizer.Properties.Resources.Driverinstallation64;
			this.pictureBox3.Location = new System.Drawing.Point(20, 10);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(64, 64);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 6;
			this.pictureBox3.TabStop = false;
			// 
			// driversLb
			// 
			this.driversLb.FormattingEnabled = true;
			this.driversLb.Location = new System.Drawing.Point(20, 90);
			this.driversLb.Name = "driversLb";
			this.driversLb.Size = new System.Drawing.Size(715, 251);
			this.driversLb.TabIndex = 0;
			// 
			// tweaksTab
			// 
			this.tweaksTab.Controls.Add(this.tweaksTabs);
			this.tweaksTab.Controls.Add(this.enableTweaks);
			this.tweaksTab.Controls.Add(this.tweaksLBL);
			this.tweaksTab.Controls.Add(this.tweaksLBL1);
			this.tweaksTab.Controls.Add(this.tweaksPic);
			this.tweaksTab.Location = new System.Drawing.Point(4, 22);
			this.tweaksTab.Name = "tweaksTab";
			this.tweaksTab.Size = new System.Drawing.Size(754, 408);
			this.tweaksTab.TabIndex = 6;
			this.tweaksTab.Text = "Tweaks";
			this.tweaksTab.UseVisualStyleBackColor = true;
			// 
			// tweaksTabs
			// 
			this.tweaksTabs.Controls.Add(this.explorerTweaksTab);
			this.tweaksTabs.Controls.Add(this.startMenuTweaksTab);
			this.tweaksTabs.Controls.Add(this.taskbarTweaksTab);
			this.tweaksTabs.Controls.Add(this.systemTweaksTabs);
			this.tweaksTabs.Controls.Add(this.servicesTweaksTabs);
			this.tweaksTabs.Controls.Add(this.themesTweaksTabs);
			this.tweaksTabs.Controls.Add(this.wallpapersTweaksTabs);
			this.tweaksTabs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tweaksTabs.Location = new System.Drawing.Point(0, 0);
			this.tweaksTabs.Name = "tweaksTabs";
			this.tweaksTabs.SelectedIndex = 0;
			this.tweaksTabs.Size = new System.Drawing.Size(754, 408);
			this.tweaksTabs.TabIndex = 0;
			this.tweaksTabs.Visible = false;
			// 
			// explorerTweaksTab
			// 
			this.explorerTweaksTab.AutoScroll = true;
			this.explorerTweaksTab.Controls.Add(this.disableFlip3D);
			this.explorerTweaksTab.Controls.Add(this.versionOnDesktop);
			this.explorerTweaksTab.Controls.Add(this.driveLetters);
			this.explorerTweaksTab.Controls.Add(this.driveLettersLBL);
			this.explorerTweaksTab.Controls.Add(this.brokenShortcutsResolve);
			this.explorerTweaksTab.Controls.Add(this.autoEndTask);
			this.explorerTweaksTab.Controls.Add(this.showStatusBar);
			this.explorerTweaksTab.Controls.Add(this.lowDiskSpace);
			this.explorerTweaksTab.Controls.Add(this.disableAeroSnap);
			this.explorerTweaksTab.Controls.Add(this.disableaeroShake);
			this.explorerTweaksTab.Controls.Add(this.usesharingwizard);
			this.explorerTweaksTab.Controls.Add(this.restoreFoldersWindows);
			this.explorerTweaksTab.Controls.Add(this.hideEmptyDrives);
			this.explorerTweaksTab.Controls.Add(this.folderSizeinfotip);
			this.explorerTweaksTab.Controls.Add(this.showMenus);
			this.explorerTweaksTab.Controls.Add(this.usecheckboxes);
			this.explorerTweaksTab.Controls.Add(this.separateprocess);
			this.explorerTweaksTab.Controls.Add(this.mapdrivebtn);
			this.explorerTweaksTab.Controls.Add(this.disabletips);
			this.explorerTweaksTab.Controls.Add(this.compressedColor);
			this.explorerTweaksTab.Controls.Add(this.showSystemFiles);
			this.explorerTweaksTab.Controls.Add(this.label7);
			this.explorerTweaksTab.Controls.Add(this.livepreviewDelay);
			this.explorerTweaksTab.Controls.Add(this.internetOpenFile);
			this.explorerTweaksTab.Controls.Add(this.hideDesktopIcon);
			this.explorerTweaksTab.Controls.Add(this.showHidden);
			this.explorerTweaksTab.Controls.Add(this.showExtfiletypes);
			this.explorerTweaksTab.Location = new System.Drawing.Point(4, 22);
			this.explorerTweaksTab.Name = "explorerTweaksTab";
			this.explorerTweaksTab.Size = new System.Drawing.Size(746, 382);
			this.explorerTweaksTab.TabIndex = 0;
			this.explorerTweaksTab.Text = "Explorer";
			this.explorerTweaksTab.UseVisualStyleBackColor = true;
			// 
			// disableFlip3D
			// 
			this.disableFlip3D.AutoSize = true;
			this.disableFlip3D.Location = new System.Drawing.Point(4, 541);
			this.disableFlip3D.Name = "disableFlip3D";
			this.disableFlip3D.Size = new System.Drawing.Size(92, 17);
			this.disableFlip3D.TabIndex = 33;
			this.disableFlip3D.Text = "Disable Flip3D";
			this.disableFlip3D.UseVisualStyleBackColor = true;
			// 
			// versionOnDesktop
			// 
			this.versionOnDesktop.AutoSize = true;
			this.versionOnDesktop.Location = new System.Drawing.Point(4, 518);
			this.versionOnDesktop.Name = "versionOnDesktop";
			this.versionOnDesktop.Size = new System.Drawing.Size(192, 17);
			this.versionOnDesktop.TabIndex = 32;
			this.versionOnDesktop.Text = "Show Windows version on desktop";
			this.versionOnDesktop.UseVisualStyleBackColor = true;
			// 
			// driveLetters
			// 
			this.driveLetters.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.driveLetters.FormattingEnabled = true;
			this.driveLetters.Items.AddRange(new object[] {
            "Show drive letters after description (default).",
            "Show network drive letters before description, and local drive letters after des" +
                "cription.",
            "No drive letter is displayed.",
            "Show drive letters before description."});
			this.driveLetters.Location = new System.Drawing.Point(151, 496);
			this.driveLetters.Name = "driveLetters";
			this.driveLetters.Size = new System.Drawing.Size(428, 21);
			this.driveLetters.TabIndex = 31;
			// 
			// driveLettersLBL
			// 
			this.driveLettersLBL.AutoSize = true;
			this.driveLettersLBL.Location = new System.Drawing.Point(1, 502);
			this.driveLettersLBL.Name = "driveLettersLBL";
			this.driveLettersLBL.Size = new System.Drawing.Size(73, 13);
			this.driveLettersLBL.TabIndex = 29;
			this.driveLettersLBL.Text = "Drive Letters:";
			// 
			// brokenShortcutsResolve
			// 
			this.brokenShortcutsResolve.AutoSize = true;
			this.brokenShortcutsResolve.Location = new System.Drawing.Point(4, 450);
			this.brokenShortcutsResolve.Name = "brokenShortcutsResolve";
			this.brokenShortcutsResolve.Size = new System.Drawing.Size(180, 17);
			this.brokenShortcutsResolve.TabIndex = 28;
			this.brokenShortcutsResolve.Text = "Do not resolve broken shortcuts";
			this.brokenShortcutsResolve.UseVisualStyleBackColor = true;
			// 
			// autoEndTask
			// 
			this.autoEndTask.AutoSize = true;
			this.autoEndTask.Location = new System.Drawing.Point(4, 427);
			this.autoEndTask.Name = "autoEndTask";
			this.autoEndTask.Size = new System.Drawing.Size(98, 17);
			this.autoEndTask.TabIndex = 27;
			this.autoEndTask.Text = "Auto end tasks";
			this.autoEndTask.UseVisualStyleBackColor = true;
			// 
			// showStatusBar
			// 
			this.showStatusBar.AutoSize = true;
			this.showStatusBar.Location = new System.Drawing.Point(4, 404);
			this.showStatusBar.Name = "showStatusBar";
			this.showStatusBar.Size = new System.Drawing.Size(158, 17);
			this.showStatusBar.TabIndex = 26;
			this.showStatusBar.Text = "Show status bar in explorer";
			this.showStatusBar.UseVisualStyleBackColor = true;
			// 
			// lowDiskSpace
			// 
			this.lowDiskSpace.AutoSize = true;
			this.lowDiskSpace.Location = new System.Drawing.Point(4, 381);
			this.lowDiskSpace.Name = "lowDiskSpace";
			this.lowDiskSpace.Size = new System.Drawing.Size(161, 17);
			this.lowDiskSpace.TabIndex = 24;
			this.lowDiskSpace.Text = "Disable low disk space check";
			this.lowDiskSpace.UseVisualStyleBackColor = true;
			// 
			// disableAeroSnap
			// 
			this.disableAeroSnap.AutoSize = true;
			this.disableAeroSnap.Location = new System.Drawing.Point(4, 361);
			this.disableAeroSnap.Name = "disableAeroSnap";
			this.disableAeroSnap.Size = new System.Drawing.Size(113, 17);
			this.disableAeroSnap.TabIndex = 23;
			this.disableAeroSnap.Text = "Disable Aero Snap";
			this.disableAeroSnap.UseVisualStyleBackColor = true;
			// 
			// disableaeroShake
			// 
			this.disableaeroShake.AutoSize = true;
			this.disableaeroShake.Location = new System.Drawing.Point(4, 338);
			this.disableaeroShake.Name = "disableaeroShake";
			this.disableaeroShake.Size = new System.Drawing.Size(118, 17);
			this.disableaeroShake.TabIndex = 22;
			this.disableaeroShake.Text = "Disable Aero Shake";
			this.disableaeroShake.UseVisualStyleBackColor = true;
			// 
			// usesharingwizard
			// 
			this.usesharingwizard.AutoSize = true;
			this.usesharingwizard.Location = new System.Drawing.Point(4, 315);
			this.usesharingwizard.Name = "usesharingwizard";
			this.usesharingwizard.Size = new System.Drawing.Size(150, 17);
			this.usesharingwizard.TabIndex = 21;
			this.usesharingwizard.Text = "Do not use sharing wizard";
			this.usesharingwizard.UseVisualStyleBackColor = true;
			// 
			// restoreFoldersWindows
			// 
			this.restoreFoldersWindows.AutoSize = true;
			this.restoreFoldersWindows.Location = new System.Drawing.Point(4, 292);
			this.restoreFoldersWindows.Name = "restoreFoldersWindows";
			this.restoreFoldersWindows.Size = new System.Drawing.Size(225, 17);
			this.restoreFoldersWindows.TabIndex = 20;
			this.restoreFoldersWindows.Text = "Restore previous folder windows at logon";
			this.restoreFoldersWindows.UseVisualStyleBackColor = true;
			// 
			// hideEmptyDrives
			// 
			this.hideEmptyDrives.AutoSize = true;
			this.hideEmptyDrives.Location = new System.Drawing.Point(3, 269);
			this.hideEmptyDrives.Name = "hideEmptyDrives";
			this.hideEmptyDrives.Size = new System.Drawing.Size(207, 17);
			this.hideEmptyDrives.TabIndex = 19;
			this.hideEmptyDrives.Text = "Do not hide empty drives in Computer";
			this.hideEmptyDrives.UseVisualStyleBackColor = true;
			// 
			// folderSizeinfotip
			// 
			this.folderSizeinfotip.AutoSize = true;
			this.folderSizeinfotip.Location = new System.Drawing.Point(4, 246);
			this.folderSizeinfotip.Name = "folderSizeinfotip";
			this.folderSizeinfotip.Size = new System.Drawing.Size(234, 17);
			this.folderSizeinfotip.TabIndex = 18;
			this.folderSizeinfotip.Text = "Do not display size information in folder tips";
			this.folderSizeinfotip.UseVisualStyleBackColor = true;
			// 
			// showMenus
			// 
			this.showMenus.AutoSize = true;
			this.showMenus.Location = new System.Drawing.Point(4, 223);
			this.showMenus.Name = "showMenus";
			this.showMenus.Size = new System.Drawing.Size(123, 17);
			this.showMenus.TabIndex = 17;
			this.showMenus.Text = "Always Show Menus";
			this.showMenus.UseVisualStyleBackColor = true;
			// 
			// usecheckboxes
			// 
			this.usecheckboxes.AutoSize = true;
			this.usecheckboxes.Location = new System.Drawing.Point(4, 200);
			this.usecheckboxes.Name = "usecheckboxes";
			this.usecheckboxes.Size = new System.Drawing.Size(175, 17);
			this.usecheckboxes.TabIndex = 16;
			this.usecheckboxes.Text = "Use checkboxes to select items";
			this.usecheckboxes.UseVisualStyleBackColor = true;
			// 
			// separateprocess
			// 
			this.separateprocess.AutoSize = true;
			this.separateprocess.Location = new System.Drawing.Point(4, 177);
			this.separateprocess.Name = "separateprocess";
			this.separateprocess.Size = new System.Drawing.Size(241, 17);
			this.separateprocess.TabIndex = 12;
			this.separateprocess.Text = "Launch folder windows in a separate process";
			this.separateprocess.UseVisualStyleBackColor = true;
			// 
			// mapdrivebtn
			// 
			this.mapdrivebtn.AutoSize = true;
			this.mapdrivebtn.Location = new System.Drawing.Point(3, 154);
			this.mapdrivebtn.Name = "mapdrivebtn";
			this.mapdrivebtn.Size = new System.Drawing.Size(179, 17);
			this.mapdrivebtn.TabIndex = 10;
			this.mapdrivebtn.Text = "Show map network drive button";
			this.mapdrivebtn.UseVisualStyleBackColor = true;
			// 
			// disabletips
			// 
			this.disabletips.AutoSize = true;
			this.disabletips.Location = new System.Drawing.Point(3, 131);
			this.disabletips.Name = "disabletips";
			this.disabletips.Size = new System.Drawing.Size(101, 17);
			this.disabletips.TabIndex = 9;
			this.disabletips.Text = "Disable info tips";
			this.disabletips.UseVisualStyleBackColor = true;
			// 
			// compressedColor
			// 
			this.compressedColor.AutoSize = true;
			this.compressedColor.Location = new System.Drawing.Point(4, 108);
			this.compressedColor.Name = "compressedColor";
			this.compressedColor.Size = new System.Drawing.Size(250, 17);
			this.compressedColor.TabIndex = 8;
			this.compressedColor.Text = "Do not show compressed files in different color";
			this.compressedColor.UseVisualStyleBackColor = true;
			// 
			// showSystemFiles
			// 
			this.showSystemFiles.AutoSize = true;
			this.showSystemFiles.Location = new System.Drawing.Point(4, 62);
			this.showSystemFiles.Name = "showSystemFiles";
			this.showSystemFiles.Size = new System.Drawing.Size(141, 17);
			this.showSystemFiles.TabIndex = 6;
			this.showSystemFiles.Text = "Show Protected OS files";
			this.showSystemFiles.UseVisualStyleBackColor = true;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(352, 85);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(178, 13);
			this.label7.TabIndex = 5;
			this.label7.Text = "Live preview hover delay (Seconds)";
			this.label7.Visible = false;
			// 
			// livepreviewDelay
			// 
			this.livepreviewDelay.Location = new System.Drawing.Point(534, 83);
			this.livepreviewDelay.Name = "livepreviewDelay";
			this.livepreviewDelay.Size = new System.Drawing.Size(78, 20);
			this.livepreviewDelay.TabIndex = 4;
			this.livepreviewDelay.Visible = false;
			// 
			// internetOpenFile
			// 
			this.internetOpenFile.AutoSize = true;
			this.internetOpenFile.Location = new System.Drawing.Point(3, 473);
			this.internetOpenFile.Name = "internetOpenFile";
			this.internetOpenFile.Size = new System.Drawing.Size(203, 17);
			this.internetOpenFile.TabIndex = 3;
			this.internetOpenFile.Text = "Do not prompt for open with internet";
			this.internetOpenFile.UseVisualStyleBackColor = true;
			// 
			// hideDesktopIcon
			// 
			this.hideDesktopIcon.AutoSize = true;
			this.hideDesktopIcon.Location = new System.Drawing.Point(3, 85);
			this.hideDesktopIcon.Name = "hideDesktopIcon";
			this.hideDesktopIcon.Size = new System.Drawing.Size(116, 17);
			this.hideDesktopIcon.TabIndex = 2;
			this.hideDesktopIcon.Text = "Hide Desktop icons";
			this.hideDesktopIcon.UseVisualStyleBackColor = true;
			// 
			// showHidden
			// 
			this.showHidden.AutoSize = true;
			this.showHidden.Location = new System.Drawing.Point(4, 39);
			this.showHidden.Name = "showHidden";
			this.showHidden.Size = new System.Drawing.Size(166, 17);
			this.showHidden.TabIndex = 1;
			this.showHidden.Text = "Show hidden files and folders";
			this.showHidden.UseVisualStyleBackColor = true;
			// 
			// showExtfiletypes
			// 
			this.showExtfiletypes.AutoSize = true;
			this.showExtfiletypes.Location = new System.Drawing.Point(4, 16);
			this.showExtfiletypes.Name = "showExtfiletypes";
			this.showExtfiletypes.Size = new System.Drawing.Size(205, 17);
			this.showExtfiletypes.TabIndex = 0;
			this.showExtfiletypes.Text = "Show extensions for known file types";
			this.showExtfiletypes.UseVisualStyleBackColor = true;
			// 
			// startMenuTweaksTab
			// 
			this.startMenuTweaksTab.AutoScroll = true;
			this.startMenuTweaksTab.Controls.Add(this.storeRecenttask);
			this.startMenuTweaksTab.Controls.Add(this.storerecentprogs);
			this.startMenuTweaksTab.Controls.Add(this.powerBtnAction);
			this.startMenuTweaksTab.Controls.Add(this.powerBtnLbl);
			this.startMenuTweaksTab.Controls.Add(this.videos);
			this.startMenuTweaksTab.Controls.Add(this.videosLbl);
			this.startMenuTweaksTab.Controls.Add(this.sortProgs);
			this.startMenuTweaksTab.Controls.Add(this.recordedtv);
			this.startMenuTweaksTab.Controls.Add(this.recordedTvlbl);
			this.startMenuTweaksTab.Controls.Add(this.showRecent);
			this.startMenuTweaksTab.Controls.Add(this.pictures);
			this.startMenuTweaksTab.Controls.Add(this.picturesLbl);
			this.startMenuTweaksTab.Controls.Add(this.personalfolder);
			this.startMenuTweaksTab.Controls.Add(this.personalFoldersLbl);
			this.startMenuTweaksTab.Controls.Add(this.opensubmenus);
			this.startMenuTweaksTab.Controls.Add(this.showNetwork);
			this.startMenuTweaksTab.Controls.Add(this.music);
			this.startMenuTweaksTab.Controls.Add(this.musicLbl);
			this.startMenuTweaksTab.Controls.Add(this.games);
			this.startMenuTweaksTab.Controls.Add(this.gamesLbl);
			this.startMenuTweaksTab.Controls.Add(this.showFavs);
			this.startMenuTweaksTab.Controls.Add(this.disabledragndrop);
			this.startMenuTweaksTab.Controls.Add(this.downloads);
			this.startMenuTweaksTab.Controls.Add(this.downloadsLbl);
			this.startMenuTweaksTab.Controls.Add(this.documents);
			this.startMenuTweaksTab.Controls.Add(this.docsLbl);
			this.startMenuTweaksTab.Controls.Add(this.cp);
			this.startMenuTweaksTab.Controls.Add(this.cpLbl);
			this.startMenuTweaksTab.Controls.Add(this.computer);
			this.startMenuTweaksTab.Controls.Add(this.computerLbl);
			this.startMenuTweaksTab.Controls.Add(this.useSmallIcons);
			this.startMenuTweaksTab.Controls.Add(this.showHomeGroup);
			this.startMenuTweaksTab.Controls.Add(this.highlightNewProgs);
			this.startMenuTweaksTab.Controls.Add(this.showConnectto);
			this.startMenuTweaksTab.Controls.Add(this.removeDevices);
			this.startMenuTweaksTab.Controls.Add(this.removeProgsdefuault);
			this.startMenuTweaksTab.Controls.Add(this.removeHelp);
			this.startMenuTweaksTab.Controls.Add(this.recentJumplistnum);
			this.startMenuTweaksTab.Controls.Add(this.numjumolistlbl);
			this.startMenuTweaksTab.Controls.Add(this.numrecentprogslbl);
			this.startMenuTweaksTab.Controls.Add(this.recentprogsnum);
			this.startMenuTweaksTab.Controls.Add(this.startSearchfiles);
			this.startMenuTweaksTab.Controls.Add(this.showRun);
			this.startMenuTweaksTab.Location = new System.Drawing.Point(4, 22);
			this.startMenuTweaksTab.Name = "startMenuTweaksTab";
			this.startMenuTweaksTab.Size = new System.Drawing.Size(746, 382);
			this.startMenuTweaksTab.TabIndex = 1;
			this.startMenuTweaksTab.Text = "Start Menu";
			this.startMenuTweaksTab.UseVisualStyleBackColor = true;
			// 
			// storeRecenttask
			// 
			this.storeRecenttask.AutoSize = true;
			this.storeRecenttask.Location = new System.Drawing.Point(7, 619);
			this.storeRecenttask.Name = "storeRecenttask";
			this.storeRecenttask.Size = new System.Drawing.Size(417, 17);
			this.storeRecenttask.TabIndex = 65;
			this.storeRecenttask.Text = "Do not store and display recently opened items in the Start menu and the taskbar";
			this.storeRecenttask.UseVisualStyleBackColor = true;
			// 
			// storerecentprogs
			// 
			this.storerecentprogs.AutoSize = true;
			this.storerecentprogs.Location = new System.Drawing.Point(8, 596);
			this.storerecentprogs.Name = "storerecentprogs";
			this.storerecentprogs.Size = new System.Drawing.Size(358, 17);
			this.storerecentprogs.TabIndex = 64;
			this.storerecentprogs.Text = "Do not store and display recently opened programs in the Start menu";
			this.storerecentprogs.UseVisualStyleBackColor = true;
			// 
			// powerBtnAction
			// 
			this.powerBtnAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.powerBtnAction.FormattingEnabled = true;
			this.powerBtnAction.Items.AddRange(new object[] {
            "Default",
            "Switch user",
            "Log off",
            "Lock",
            "Restart",
            "Shut down"});
			this.powerBtnAction.Location = new System.Drawing.Point(159, 646);
			this.powerBtnAction.Name = "powerBtnAction";
			this.powerBtnAction.Size = new System.Drawing.Size(144, 21);
			this.powerBtnAction.TabIndex = 63;
			// 
			// powerBtnLbl
			// 
			this.powerBtnLbl.AutoSize = true;
			this.powerBtnLbl.Location = new System.Drawing.Point(3, 654);
			this.powerBtnLbl.Name = "powerBtnLbl";
			this.powerBtnLbl.Size = new System.Drawing.Size(105, 13);
			this.powerBtnLbl.TabIndex = 62;
			this.powerBtnLbl.Text = "Power Button Action";
			// 
			// videos
			// 
			this.videos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.videos.FormattingEnabled = true;
			this.videos.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Don\'t display this item"});
			this.videos.Location = new System.Drawing.Point(140, 569);
			this.videos.Name = "videos";
			this.videos.Size = new System.Drawing.Size(190, 21);
			this.videos.TabIndex = 61;
			// 
			// videosLbl
			// 
			this.videosLbl.AutoSize = true;
			this.videosLbl.Location = new System.Drawing.Point(4, 572);
			this.videosLbl.Name = "videosLbl";
			this.videosLbl.Size = new System.Drawing.Size(38, 13);
			this.videosLbl.TabIndex = 59;
			this.videosLbl.Text = "Videos";
			// 
			// sortProgs
			// 
			this.sortProgs.AutoSize = true;
			this.sortProgs.Location = new System.Drawing.Point(7, 526);
			this.sortProgs.Name = "sortProgs";
			this.sortProgs.Size = new System.Drawing.Size(214, 17);
			this.sortProgs.TabIndex = 58;
			this.sortProgs.Text = "Do not sort all programs menu by name";
			this.sortProgs.UseVisualStyleBackColor = true;
			// 
			// recordedtv
			// 
			this.recordedtv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.recordedtv.FormattingEnabled = true;
			this.recordedtv.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Don\'t display this item"});
			this.recordedtv.Location = new System.Drawing.Point(140, 453);
			this.recordedtv.Name = "recordedtv";
			this.recordedtv.Size = new System.Drawing.Size(189, 21);
			this.recordedtv.TabIndex = 56;
			// 
			// recordedTvlbl
			// 
			this.recordedTvlbl.AutoSize = true;
			this.recordedTvlbl.Location = new System.Drawing.Point(4, 461);
			this.recordedTvlbl.Name = "recordedTvlbl";
			this.recordedTvlbl.Size = new System.Drawing.Size(68, 13);
			this.recordedTvlbl.TabIndex = 55;
			this.recordedTvlbl.Text = "Recorded TV";
			// 
			// showRecent
			// 
			this.showRecent.AutoSize = true;
			this.showRecent.Location = new System.Drawing.Point(7, 432);
			this.showRecent.Name = "showRecent";
			this.showRecent.Size = new System.Drawing.Size(114, 17);
			this.showRecent.TabIndex = 54;
			this.showRecent.Text = "Show recent items";
			this.showRecent.UseVisualStyleBackColor = true;
			// 
			// pictures
			// 
			this.pictures.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.pictures.FormattingEnabled = true;
			this.pictures.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Don\'t display this item"});
			this.pictures.Location = new System.Drawing.Point(140, 405);
			this.pictures.Name = "pictures";
			this.pictures.Size = new System.Drawing.Size(190, 21);
			this.pictures.TabIndex = 53;
			// 
			// picturesLbl
			// 
			this.picturesLbl.AutoSize = true;
			this.picturesLbl.Location = new System.Drawing.Point(4, 408);
			this.picturesLbl.Name = "picturesLbl";
			this.picturesLbl.Size = new System.Drawing.Size(45, 13);
			this.picturesLbl.TabIndex = 52;
			this.picturesLbl.Text = "Pictures";
			// 
			// personalfolder
			// 
			this.personalfolder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.personalfolder.FormattingEnabled = true;
			this.personalfolder.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Don\'t display this item"});
			this.personalfolder.Location = new System.Drawing.Point(140, 378);
			this.personalfolder.Name = "personalfolder";
			this.personalfolder.Size = new System.Drawing.Size(190, 21);
			this.personalfolder.TabIndex = 51;
			// 
			// personalFoldersLbl
			// 
			this.personalFoldersLbl.AutoSize = true;
			this.personalFoldersLbl.Location = new System.Drawing.Point(4, 381);
			this.personalFoldersLbl.Name = "personalFoldersLbl";
			this.personalFoldersLbl.Size = new System.Drawing.Size(79, 13);
			this.personalFoldersLbl.TabIndex = 49;
			this.personalFoldersLbl.Text = "Personal folder";
			// 
			// opensubmenus
			// 
			this.opensubmenus.AutoSize = true;
			this.opensubmenus.Location = new System.Drawing.Point(7, 361);
			this.opensubmenus.Name = "opensubmenus";
			this.opensubmenus.Size = new System.Drawing.Size(341, 17);
			this.opensubmenus.TabIndex = 48;
			this.opensubmenus.Text = "Do not open Submenus when I pause on them with mouse pointer";
			this.opensubmenus.UseVisualStyleBackColor = true;
			// 
			// showNetwork
			// 
			this.showNetwork.AutoSize = true;
			this.showNetwork.Location = new System.Drawing.Point(7, 339);
			this.showNetwork.Name = "showNetwork";
			this.showNetwork.Size = new System.Drawing.Size(94, 17);
			this.showNetwork.TabIndex = 47;
			this.showNetwork.Text = "Show network";
			this.showNetwork.UseVisualStyleBackColor = true;
			// 
			// music
			// 
			this.music.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.music.FormattingEnabled = true;
			this.music.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Don\'t display this item"});
			this.music.Location = new System.Drawing.Point(140, 312);
			this.music.Name = "music";
			this.music.Size = new System.Drawing.Size(190, 21);
			this.music.TabIndex = 46;
			// 
			// musicLbl
			// 
			this.musicLbl.AutoSize = true;
			this.musicLbl.Location = new System.Drawing.Point(4, 318);
			this.musicLbl.Name = "musicLbl";
			this.musicLbl.Size = new System.Drawing.Size(33, 13);
			this.musicLbl.TabIndex = 45;
			this.musicLbl.Text = "Music";
			// 
			// games
			// 
			this.games.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.games.FormattingEnabled = true;
			this.games.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Don\'t display this item"});
			this.games.Location = new System.Drawing.Point(140, 220);
			this.games.Name = "games";
			this.games.Size = new System.Drawing.Size(187, 21);
			this.games.TabIndex = 44;
			// 
			// gamesLbl
			// 
			this.gamesLbl.AutoSize = true;
			this.gamesLbl.Location = new System.Drawing.Point(4, 223);
			this.gamesLbl.Name = "gamesLbl";
			this.gamesLbl.Size = new System.Drawing.Size(39, 13);
			this.gamesLbl.TabIndex = 43;
			this.gamesLbl.Text = "Games";
			// 
			// showFavs
			// 
			this.showFavs.AutoSize = true;
			this.showFavs.Location = new System.Drawing.Point(7, 203);
			this.showFavs.Name = "showFavs";
			this.showFavs.Size = new System.Drawing.Size(127, 17);
			this.showFavs.TabIndex = 42;
			this.showFavs.Text = "Show favorites menu";
			this.showFavs.UseVisualStyleBackColor = true;
			// 
			// disabledragndrop
			// 
			this.disabledragndrop.AutoSize = true;
			this.disabledragndrop.Location = new System.Drawing.Point(7, 180);
			this.disabledragndrop.Name = "disabledragndrop";
			this.disabledragndrop.Size = new System.Drawing.Size(266, 17);
			this.disabledragndrop.TabIndex = 41;
			this.disabledragndrop.Text = "Disable context menus and dragging and dropping";
			this.disabledragndrop.UseVisualStyleBackColor = true;
			// 
			// downloads
			// 
			this.downloads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.downloads.FormattingEnabled = true;
			this.downloads.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Don\'t display this item"});
			this.downloads.Location = new System.Drawing.Point(140, 153);
			this.downloads.Name = "downloads";
			this.downloads.Size = new System.Drawing.Size(187, 21);
			this.downloads.TabIndex = 40;
			// 
			// downloadsLbl
			// 
			this.downloadsLbl.AutoSize = true;
			this.downloadsLbl.Location = new System.Drawing.Point(4, 156);
			this.downloadsLbl.Name = "downloadsLbl";
			this.downloadsLbl.Size = new System.Drawing.Size(59, 13);
			this.downloadsLbl.TabIndex = 39;
			this.downloadsLbl.Text = "Downloads";
			// 
			// documents
			// 
			this.documents.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.documents.FormattingEnabled = true;
			this.documents.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Don\'t display this item"});
			this.documents.Location = new System.Drawing.Point(140, 125);
			this.documents.Name = "documents";
			this.documents.Size = new System.Drawing.Size(187, 21);
			this.documents.TabIndex = 38;
			// 
			// docsLbl
			// 
			this.docsLbl.AutoSize = true;
			this.docsLbl.Location = new System.Drawing.Point(4, 128);
			this.docsLbl.Name = "docsLbl";
			this.docsLbl.Size = new System.Drawing.Size(60, 13);
			this.docsLbl.TabIndex = 37;
			this.docsLbl.Text = "Documents";
			// 
			// cp
			// 
			this.cp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cp.FormattingEnabled = true;
			this.cp.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Don\'t display this item"});
			this.cp.Location = new System.Drawing.Point(140, 58);
			this.cp.Name = "cp";
			this.cp.Size = new System.Drawing.Size(187, 21);
			this.cp.TabIndex = 36;
			// 
			// cpLbl
			// 
			this.cpLbl.AutoSize = true;
			this.cpLbl.Location = new System.Drawing.Point(4, 61);
			this.cpLbl.Name = "cpLbl";
			this.cpLbl.Size = new System.Drawing.Size(71, 13);
			this.cpLbl.TabIndex = 35;
			this.cpLbl.Text = "Control Panel";
			// 
			// computer
			// 
			this.computer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.computer.FormattingEnabled = true;
			this.computer.Items.AddRange(new object[] {
            "Default",
            "Display as a link",
            "Display as a menu",
            "Do not display this item"});
			this.computer.Location = new System.Drawing.Point(140, 11);
			this.computer.Name = "computer";
			this.computer.Size = new System.Drawing.Size(187, 21);
			this.computer.TabIndex = 34;
			// 
			// computerLbl
			// 
			this.computerLbl.AutoSize = true;
			this.computerLbl.Location = new System.Drawing.Point(4, 14);
			this.computerLbl.Name = "computerLbl";
			this.computerLbl.Size = new System.Drawing.Size(54, 13);
			this.computerLbl.TabIndex = 33;
			this.computerLbl.Text = "Computer";
			// 
			// useSmallIcons
			// 
			this.useSmallIcons.AutoSize = true;
			this.useSmallIcons.Location = new System.Drawing.Point(7, 549);
			this.useSmallIcons.Name = "useSmallIcons";
			this.useSmallIcons.Size = new System.Drawing.Size(97, 17);
			this.useSmallIcons.TabIndex = 32;
			this.useSmallIcons.Text = "Use small icons";
			this.useSmallIcons.UseVisualStyleBackColor = true;
			// 
			// showHomeGroup
			// 
			this.showHomeGroup.AutoSize = true;
			this.showHomeGroup.Location = new System.Drawing.Point(7, 293);
			this.showHomeGroup.Name = "showHomeGroup";
			this.showHomeGroup.Size = new System.Drawing.Size(112, 17);
			this.showHomeGroup.TabIndex = 31;
			this.showHomeGroup.Text = "Show home group";
			this.showHomeGroup.UseVisualStyleBackColor = true;
			// 
			// highlightNewProgs
			// 
			this.highlightNewProgs.AutoSize = true;
			this.highlightNewProgs.Location = new System.Drawing.Point(7, 270);
			this.highlightNewProgs.Name = "highlightNewProgs";
			this.highlightNewProgs.Size = new System.Drawing.Size(222, 17);
			this.highlightNewProgs.TabIndex = 30;
			this.highlightNewProgs.Text = "Do not highlight newly installed programs";
			this.highlightNewProgs.UseVisualStyleBackColor = true;
			// 
			// showConnectto
			// 
			this.showConnectto.AutoSize = true;
			this.showConnectto.Location = new System.Drawing.Point(7, 38);
			this.showConnectto.Name = "showConnectto";
			this.showConnectto.Size = new System.Drawing.Size(106, 17);
			this.showConnectto.TabIndex = 29;
			this.showConnectto.Text = "Show connect to";
			this.showConnectto.UseVisualStyleBackColor = true;
			// 
			// removeDevices
			// 
			this.removeDevices.AutoSize = true;
			this.removeDevices.Location = new System.Drawing.Point(7, 108);
			this.removeDevices.Name = "removeDevices";
			this.removeDevices.Size = new System.Drawing.Size(165, 17);
			this.removeDevices.TabIndex = 28;
			this.removeDevices.Text = "Remove devices and printers";
			this.removeDevices.UseVisualStyleBackColor = true;
			// 
			// removeProgsdefuault
			// 
			this.removeProgsdefuault.AutoSize = true;
			this.removeProgsdefuault.Location = new System.Drawing.Point(7, 85);
			this.removeProgsdefuault.Name = "removeProgsdefuault";
			this.removeProgsdefuault.Size = new System.Drawing.Size(150, 17);
			this.removeProgsdefuault.TabIndex = 27;
			this.removeProgsdefuault.Text = "Remove default programs";
			this.removeProgsdefuault.UseVisualStyleBackColor = true;
			// 
			// removeHelp
			// 
			this.removeHelp.AutoSize = true;
			this.removeHelp.Location = new System.Drawing.Point(7, 247);
			this.removeHelp.Name = "removeHelp";
			this.removeHelp.Size = new System.Drawing.Size(149, 17);
			this.removeHelp.TabIndex = 26;
			this.removeHelp.Text = "Remove help and support";
			this.removeHelp.UseVisualStyleBackColor = true;
			// 
			// recentJumplistnum
			// 
			this.recentJumplistnum.Location = new System.Drawing.Point(599, 647);
			this.recentJumplistnum.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
			this.recentJumplistnum.Name = "recentJumplistnum";
			this.recentJumplistnum.Size = new System.Drawing.Size(53, 20);
			this.recentJumplistnum.TabIndex = 25;
			this.recentJumplistnum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.recentJumplistnum.Visible = false;
			// 
			// numjumolistlbl
			// 
			this.numjumolistlbl.AutoSize = true;
			this.numjumolistlbl.Location = new System.Drawing.Point(364, 639);
			this.numjumolistlbl.Name = "numjumolistlbl";
			this.numjumolistlbl.Size = new System.Drawing.Size(235, 13);
			this.numjumolistlbl.TabIndex = 24;
			this.numjumolistlbl.Text = "Number of recent items to display in Jump Lists:";
			this.numjumolistlbl.Visible = false;
			// 
			// numrecentprogslbl
			// 
			this.numrecentprogslbl.AutoSize = true;
			this.numrecentprogslbl.Location = new System.Drawing.Point(410, 567);
			this.numrecentprogslbl.Name = "numrecentprogslbl";
			this.numrecentprogslbl.Size = new System.Drawing.Size(192, 13);
			this.numrecentprogslbl.TabIndex = 23;
			this.numrecentprogslbl.Text = "Number of recent programs to display:";
			this.numrecentprogslbl.Visible = false;
			// 
			// recentprogsnum
			// 
			this.recentprogsnum.Location = new System.Drawing.Point(601, 565);
			this.recentprogsnum.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
			this.recentprogsnum.Name = "recentprogsnum";
			this.recentprogsnum.Size = new System.Drawing.Size(51, 20);
			this.recentprogsnum.TabIndex = 22;
			this.recentprogsnum.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
			this.recentprogsnum.Visible = false;
			// 
			// startSearchfiles
			// 
			this.startSearchfiles.AutoSize = true;
			this.startSearchfiles.Location = new System.Drawing.Point(7, 503);
			this.startSearchfiles.Name = "startSearchfiles";
			this.startSearchfiles.Size = new System.Drawing.Size(216, 17);
			this.startSearchfiles.TabIndex = 19;
			this.startSearchfiles.Text = "Do not search files in start menu search";
			this.startSearchfiles.UseVisualStyleBackColor = true;
			// 
			// showRun
			// 
			this.showRun.AutoSize = true;
			this.showRun.Location = new System.Drawing.Point(7, 480);
			this.showRun.Name = "showRun";
			this.showRun.Size = new System.Drawing.Size(137, 17);
			this.showRun.TabIndex = 18;
			this.showRun.Text = "Show run in start menu";
			this.showRun.UseVisualStyleBackColor = true;
			// 
			// taskbarTweaksTab
			// 
			this.taskbarTweaksTab.Controls.Add(this.disableBallTips);
			this.taskbarTweaksTab.Controls.Add(this.disableAeropeek);
			this.taskbarTweaksTab.Controls.Add(this.taskbarBtns);
			this.taskbarTweaksTab.Controls.Add(this.taskbarBtnLbl);
			this.taskbarTweaksTab.Controls.Add(this.taskbarsmallicons);
			this.taskbarTweaksTab.Controls.Add(this.unlockTaskbar);
			this.taskbarTweaksTab.Location = new System.Drawing.Point(4, 22);
			this.taskbarTweaksTab.Name = "taskbarTweaksTab";
			this.taskbarTweaksTab.Size = new System.Drawing.Size(746, 382);
			this.taskbarTweaksTab.TabIndex = 2;
			this.taskbarTweaksTab.Text = "Taskbar";
			this.taskbarTweaksTab.UseVisualStyleBackColor = true;
			// 
			// disableBallTips
			// 
			this.disableBallTips.AutoSize = true;
			this.disableBallTips.Location = new System.Drawing.Point(3, 90);
			this.disableBallTips.Name = "disableBallTips";
			this.disableBallTips.Size = new System.Drawing.Size(117, 17);
			this.disableBallTips.TabIndex = 27;
			this.disableBallTips.Text = "Disable balloon tips";
			this.disableBallTips.UseVisualStyleBackColor = true;
			// 
			// disableAeropeek
			// 
			this.disableAeropeek.AutoSize = true;
			this.disableAeropeek.Location = new System.Drawing.Point(3, 63);
			this.disableAeropeek.Name = "disableAeropeek";
			this.disableAeropeek.Size = new System.Drawing.Size(244, 17);
			this.disableAeropeek.TabIndex = 25;
			this.disableAeropeek.Text = "Do not use Aero Peek to preview the desktop";
			this.disableAeropeek.UseVisualStyleBackColor = true;
			// 
			// taskbarBtns
			// 
			this.taskbarBtns.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.taskbarBtns.FormattingEnabled = true;
			this.taskbarBtns.Items.AddRange(new object[] {
            "Default",
            "Always combine, hide labels",
            "Combine when taskbar is full",
            "Never combine"});
			this.taskbarBtns.Location = new System.Drawing.Point(158, 123);
			this.taskbarBtns.Name = "taskbarBtns";
			this.taskbarBtns.Size = new System.Drawing.Size(264, 21);
			this.taskbarBtns.TabIndex = 24;
			// 
			// taskbarBtnLbl
			// 
			this.taskbarBtnLbl.AutoSize = true;
			this.taskbarBtnLbl.Location = new System.Drawing.Point(4, 126);
			this.taskbarBtnLbl.Name = "taskbarBtnLbl";
			this.taskbarBtnLbl.Size = new System.Drawing.Size(89, 13);
			this.taskbarBtnLbl.TabIndex = 23;
			this.taskbarBtnLbl.Text = "Taskbar buttons:";
			// 
			// taskbarsmallicons
			// 
			this.taskbarsmallicons.AutoSize = true;
			this.taskbarsmallicons.Location = new System.Drawing.Point(4, 40);
			this.taskbarsmallicons.Name = "taskbarsmallicons";
			this.taskbarsmallicons.Size = new System.Drawing.Size(97, 17);
			this.taskbarsmallicons.TabIndex = 22;
			this.taskbarsmallicons.Text = "Use small icons";
			this.taskbarsmallicons.UseVisualStyleBackColor = true;
			// 
			// unlockTaskbar
			// 
			this.unlockTaskbar.AutoSize = true;
			this.unlockTaskbar.Location = new System.Drawing.Point(4, 17);
			this.unlockTaskbar.Name = "unlockTaskbar";
			this.unlockTaskbar.Size = new System.Drawing.Size(115, 17);
			this.unlockTaskbar.TabIndex = 21;
			this.unlockTaskbar.Text = "Unlock the taskbar";
			this.unlockTaskbar.UseVisualStyleBackColor = true;
			// 
			// systemTweaksTabs
			// 
			this.systemTweaksTabs.Controls.Add(this.disablelastconfig);
			this.systemTweaksTabs.Controls.Add(this.hideActionCenter);
			this.systemTweaksTabs.Controls.Add(this.passwordScreensaver);
			this.systemTweaksTabs.Controls.Add(this.removeShutdownfromLogon);
			this.systemTweaksTabs.Controls.Add(this.dumpFailure);
			this.systemTweaksTabs.Controls.Add(this.autoRestartFailure);
			this.systemTweaksTabs.Controls.Add(this.uacLevel);
			this.systemTweaksTabs.Controls.Add(this.uacLeveLbl);
			this.systemTweaksTabs.Location = new System.Drawing.Point(4, 22);
			this.systemTweaksTabs.Name = "systemTweaksTabs";
			this.systemTweaksTabs.Size = new System.Drawing.Size(746, 382);
			this.systemTweaksTabs.TabIndex = 3;
			this.systemTweaksTabs.Text = "System";
			this.systemTweaksTabs.UseVisualStyleBackColor = true;
			// 
			// disablelastconfig
			// 
			this.disablelastconfig.AutoSize = true;
			this.disablelastconfig.Location = new System.Drawing.Point(7, 148);
			this.disablelastconfig.Name = "disablelastconfig";
			this.disablelastconfig.Size = new System.Drawing.Size(249, 17);
			this.disablelastconfig.TabIndex = 7;
			this.disablelastconfig.Text = "Disable creating last known good configuration";
			this.disablelastconfig.UseVisualStyleBackColor = true;
			// 
			// hideActionCenter
			// 
			this.hideActionCenter.AutoSize = true;
			this.hideActionCenter.Location = new System.Drawing.Point(7, 125);
			this.hideActionCenter.Name = "hideActionCenter";
			this.hideActionCenter.Size = new System.Drawing.Size(132, 17);
			this.hideActionCenter.TabIndex = 6;
			this.hideActionCenter.Text = "Hide the action center";
			this.hideActionCenter.UseVisualStyleBackColor = true;
			// 
			// passwordScreensaver
			// 
			this.passwordScreensaver.AutoSize = true;
			this.passwordScreensaver.Location = new System.Drawing.Point(7, 102);
			this.passwordScreensaver.Name = "passwordScreensaver";
			this.passwordScreensaver.Size = new System.Drawing.Size(172, 17);
			this.passwordScreensaver.TabIndex = 5;
			this.passwordScreensaver.Text = "Password protect screensaver";
			this.passwordScreensaver.UseVisualStyleBackColor = true;
			// 
			// removeShutdownfromLogon
			// 
			this.removeShutdownfromLogon.AutoSize = true;
			this.removeShutdownfromLogon.Location = new System.Drawing.Point(7, 79);
			this.removeShutdownfromLogon.Name = "removeShutdownfromLogon";
			this.removeShutdownfromLogon.Size = new System.Drawing.Size(239, 17);
			this.removeShutdownfromLogon.TabIndex = 4;
			this.removeShutdownfromLogon.Text = "Remove shutdown button from logon screen";
			this.removeShutdownfromLogon.UseVisualStyleBackColor = true;
			// 
			// dumpFailure
			// 
			this.dumpFailure.AutoSize = true;
			this.dumpFailure.Location = new System.Drawing.Point(7, 56);
			this.dumpFailure.Name = "dumpFailure";
			this.dumpFailure.Size = new System.Drawing.Size(285, 17);
			this.dumpFailure.TabIndex = 3;
			this.dumpFailure.Text = "Disable write an event to system log on system failure";
			this.dumpFailure.UseVisualStyleBackColor = true;
			// 
			// autoRestartFailure
			// 
			this.autoRestartFailure.AutoSize = true;
			this.autoRestartFailure.Location = new System.Drawing.Point(7, 33);
			this.autoRestartFailure.Name = "autoRestartFailure";
			this.autoRestartFailure.Size = new System.Drawing.Size(231, 17);
			this.autoRestartFailure.TabIndex = 2;
			this.autoRestartFailure.Text = "Disable automatic restart on system failure";
			this.autoRestartFailure.UseVisualStyleBackColor = true;
			// 
			// uacLevel
			// 
			this.uacLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.uacLevel.FormattingEnabled = true;
			this.uacLevel.Items.AddRange(new object[] {
            "Default",
            "Always Notify",
            "Notify",
            "Notify but do not dim desktop",
            "Never notify"});
			this.uacLevel.Location = new System.Drawing.Point(119, 6);
			this.uacLevel.Name = "uacLevel";
			this.uacLevel.Size = new System.Drawing.Size(216, 21);
			this.uacLevel.TabIndex = 1;
			// 
			// uacLeveLbl
			// 
			this.uacLeveLbl.AutoSize = true;
			this.uacLeveLbl.Location = new System.Drawing.Point(4, 14);
			this.uacLeveLbl.Name = "uacLeveLbl";
			this.uacLeveLbl.Size = new System.Drawing.Size(60, 13);
			this.uacLeveLbl.TabIndex = 0;
			this.uacLeveLbl.Text = "UAC Level:";
			// 
			// servicesTweaksTabs
			// 
			this.servicesTweaksTabs.AutoScroll = true;
			this.servicesTweaksTabs.Controls.Add(this.splitContainer1);
			this.servicesTweaksTabs.Location = new System.Drawing.Point(4, 22);
			this.servicesTweaksTabs.Name = "servicesTweaksTabs";
			this.servicesTweaksTabs.Size = new System.Drawing.Size(746, 382);
			this.servicesTweaksTabs.TabIndex = 4;
			this.servicesTweaksTabs.Text = "Services";
			this.servicesTweaksTabs.UseVisualStyleBackColor = true;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.services);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.serviceInfo);
			this.splitContainer1.Panel2.Controls.Add(this.serviceDiscriptionLbl);
			this.splitContainer1.Size = new System.Drawing.Size(746, 382);
			this.splitContainer1.SplitterDistance = 520;
			this.splitContainer1.TabIndex = 283;
			// 
			// services
			// 
			this.services.AllowUserToAddRows = false;
			this.services.AllowUserToDeleteRows = false;
			this.services.AllowUserToResizeColumns = false;
			this.services.AllowUserToResizeRows = false;
			this.services.BackgroundColor = System.Drawing.Color.White;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.services.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.services.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.services.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.serviceNameColumn,
            this.serviceStartupCol});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.services.DefaultCellStyle = dataGridViewCellStyle2;
			this.services.Dock = System.Windows.Forms.DockStyle.Fill;
			this.services.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
			this.services.Location = new System.Drawing.Point(0, 0);
			this.services.Name = "services";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.services.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.services.RowHeadersVisible = false;
			this.services.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.services.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.services.Size = new System.Drawing.Size(520, 382);
			this.services.TabIndex = 0;
			this.services.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.celledit);
			this.services.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.servicesClick);
			// 
			// serviceNameColumn
			// 
			this.serviceNameColumn.HeaderText = "Serice Name";
			this.serviceNameColumn.Name = "serviceNameColumn";
			this.serviceNameColumn.ReadOnly = true;
			this.serviceNameColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.serviceNameColumn.Width = 330;
			// 
			// serviceStartupCol
			// 
			this.serviceStartupCol.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
			this.serviceStartupCol.HeaderText = "Startup Type";
			this.serviceStartupCol.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.serviceStartupCol.Name = "serviceStartupCol";
			this.serviceStartupCol.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.serviceStartupCol.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.serviceStartupCol.Width = 159;
			// 
			// serviceInfo
			// 
			this.serviceInfo.Location = new System.Drawing.Point(2, 26);
			this.serviceInfo.Multiline = true;
			this.serviceInfo.Name = "serviceInfo";
			this.serviceInfo.Size = new System.Drawing.Size(215, 352);
			this.serviceInfo.TabIndex = 1;
			// 
			// serviceDiscriptionLbl
			// 
			this.serviceDiscriptionLbl.AutoSize = true;
			this.serviceDiscriptionLbl.Location = new System.Drawing.Point(3, 10);
			this.serviceDiscriptionLbl.Name = "serviceDiscriptionLbl";
			this.serviceDiscriptionLbl.Size = new System.Drawing.Size(155, 13);
			this.serviceDiscriptionLbl.TabIndex = 0;
			this.serviceDiscriptionLbl.Text = "Description and Dependencies:";
			// 
			// themesTweaksTabs
			// 
			this.themesTweaksTabs.Controls.Add(this.themesLbl1);
			this.themesTweaksTabs.Controls.Add(this.ThemesLbl);
			this.themesTweaksTabs.Controls.Add(this.themesPB);
			this.themesTweaksTabs.Controls.Add(this.themesLB);
			this.themesTweaksTabs.Controls.Add(this.integrateThemesBtn);
			this.themesTweaksTabs.Location = new System.Drawing.Point(4, 22);
			this.themesTweaksTabs.Name = "themesTweaksTabs";
			this.themesTweaksTabs.Padding = new System.Windows.Forms.Padding(3);
			this.themesTweaksTabs.Size = new System.Drawing.Size(746, 382);
			this.themesTweaksTabs.TabIndex = 6;
			this.themesTweaksTabs.Text = "Themes";
			this.themesTweaksTabs.UseVisualStyleBackColor = true;
			// 
			// themesLbl1
			// 
			this.themesLbl1.AutoSize = true;
			this.themesLbl1.Location = new System.Drawing.Point(90, 40);
			this.themesLbl1.Name = "themesLbl1";
			this.themesLbl1.Size = new System.Drawing.Size(248, 13);
			this.themesLbl1.TabIndex = 4;
			this.themesLbl1.Text = "To integrate themes, browse for .themepack files.";
			// 
			// ThemesLbl
			// 
			this.ThemesLbl.AutoSize = true;
			this.ThemesLbl.Location = new System.Drawing.Point(90, 10);
			this.ThemesLbl.Name = "ThemesLbl";
			this.ThemesLbl.Size = new System.Drawing.Size(101, 13);
			this.ThemesLbl.TabIndex = 3;
			this.ThemesLbl.Text = "Themes Integration";
			// 
			// themesPB
			// 
			this.themesPB.Image = global::_7Customizer.Properties.Resources.themes;
			this.themesPB.Location = new System.Drawing.Point(20, 10);
			this.themesPB.Name = "themesPB";
			this.themesPB.Size = new System.Drawing.Size(64, 64);
			this.themesPB.TabIndex = 2;
			this.themesPB.TabStop = false;
			// 
			// themesLB
			// 
			this.themesLB.FormattingEnabled = true;
			this.themesLB.Location = new System.Drawing.Point(20, 90);
			this.themesLB.Name = "themesLB";
			this.themesLB.Size = new System.Drawing.Size(710, 251);
			this.themesLB.TabIndex = 1;
			// 
			// integrateThemesBtn
			// 
			this.integrateThemesBtn.Location = new System.Drawing.Point(20, 353);
			this.integrateThemesBtn.Name = "integrateThemesBtn";
			this.integrateThemesBtn.Size = new System.Drawing.Size(75, 23);
			this.integrateThemesBtn.TabIndex = 0;
			this.integrateThemesBtn.Text = "Browse";
			this.integrateThemesBtn.UseVisualStyleBackColor = true;
			this.integrateThemesBtn.Click += new System.EventHandler(this.integrateThemesBtn_Click);
			// 
			// wallpapersTweaksTabs
			// 
			this.wallpapersTweaksTabs.Controls.Add(this.wallpapersLBL3);
			this.wallpapersTweaksTabs.Controls.Add(this.wallpapersLBL2);
			this.wallpapersTweaksTabs.Controls.Add(this.wallpapersLbl);
			this.wallpapersTweaksTabs.Controls.Add(this.integrateWallpaperBtn);
			this.wallpapersTweaksTabs.Controls.Add(this.pictureBox7);
			this.wallpapersTweaksTabs.Controls.Add(this.wallpapersLB);
			this.wallpapersTweaksTabs.Location = new System.Drawing.Point(4, 22);
			this.wallpapersTweaksTabs.Name = "wallpapersTweaksTabs";
			this.wallpapersTweaksTabs.Padding = new System.Windows.Forms.Padding(3);
			this.wallpapersTweaksTabs.Size = new System.Drawing.Size(746, 382);
			this.wallpapersTweaksTabs.TabIndex = 5;
			this.wallpapersTweaksTabs.Text = "Wallpapers";
			this.wallpapersTweaksTabs.UseVisualStyleBackColor = true;
			// 
			// wallpapersLBL3
			// 
			this.wallpapersLBL3.AutoSize = true;
			this.wallpapersLBL3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.wallpapersLBL3.Location = new System.Drawing.Point(90, 61);
			this.wallpapersLBL3.Name = "wallpapersLBL3";
			this.wallpapersLBL3.Size = new System.Drawing.Size(650, 13);
			this.wallpapersLBL3.TabIndex = 5;
			this.wallpapersLBL3.Text = "Wallpapers are copied to a folder named Custom (created by 7customizer). If there" +
    " is name conflict while copying, files will be overwritten.";
			// 
			// wallpapersLBL2
			// 
			this.wallpapersLBL2.AutoSize = true;
			this.wallpapersLBL2.Location = new System.Drawing.Point(90, 40);
			this.wallpapersLBL2.Name = "wallpapersLBL2";
			this.wallpapersLBL2.Size = new System.Drawing.Size(357, 13);
			this.wallpapersLBL2.TabIndex = 4;
			this.wallpapersLBL2.Text = "To integrate wallpapers, browse for your images (jpg,jpeg,gif,png,bmp).";
			// 
			// wallpapersLbl
			// 
			this.wallpapersLbl.AutoSize = true;
			this.wallpapersLbl.Location = new System.Drawing.Point(90, 10);
			this.wallpapersLbl.Name = "wallpapersLbl";
			this.wallpapersLbl.Size = new System.Drawing.Size(117, 13);
			this.wallpapersLbl.TabIndex = 3;
			this.wallpapersLbl.Text = "Wallpapers Integration";
			// 
			// integrateWallpaperBtn
			// 
			this.integrateWallpaperBtn.Location = new System.Drawing.Point(20, 353);
			this.integrateWallpaperBtn.Name = "integrateWallpaperBtn";
			this.integrateWallpaperBtn.Size = new System.Drawing.Size(75, 23);
			this.integrateWallpaperBtn.TabIndex = 2;
			this.integrateWallpaperBtn.Text = "Browse";
			this.integrateWallpaperBtn.UseVisualStyleBackColor = true;
			this.integrateWallpaperBtn.Click += new System.EventHandler(this.integrateWallpaperBtn_Click);
			// 
			// pictureBox7
			// 
			this.pictureBox7.Image = global::_7Customizer.Properties.Resources.wallpaper1;
			this.pictureBox7.Location = new System.Drawing.Point(20, 10);
			this.pictureBox7.Name = "pictureBox7";
			this.pictureBox7.Size = new System.Drawing.Size(64, 64);
			this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox7.TabIndex = 1;
			this.pictureBox7.TabStop = false;
			// 
			// wallpapersLB
			// 
			this.wallpapersLB.FormattingEnabled = true;
			this.wallpapersLB.Location = new System.Drawing.Point(20, 90);
			this.wallpapersLB.Name = "wallpapersLB";
			this.wallpapersLB.Size = new System.Drawing.Size(710, 251);
			this.wallpapersLB.TabIndex = 0;
			// 
			// enableTweaks
			// 
			this.enableTweaks.AutoSize = true;
			this.enableTweaks.Location = new System.Drawing.Point(20, 89);
			this.enableTweaks.Name = "enableTweaks";
			this.enableTweaks.Size = new System.Drawing.Size(97, 17);
			this.enableTweaks.TabIndex = 1;
			this.enableTweaks.Text = "Enable Tweaks";
			this.enableTweaks.UseVisualStyleBackColor = true;
			this.enableTweaks.CheckedChanged += new System.EventHandler(this.enableTweaks_CheckedChanged);
			// 
			// tweaksLBL
			// 
			this.tweaksLBL.AutoSize = true;
			this.tweaksLBL.Location = new System.Drawing.Point(90, 10);
			this.tweaksLBL.Name = "tweaksLBL";
			this.tweaksLBL.Size = new System.Drawing.Size(43, 13);
			this.tweaksLBL.TabIndex = 3;
			this.tweaksLBL.Text = "Tweaks";
			// 
			// tweaksLBL1
			// 
			this.tweaksLBL1.AutoSize = true;
			this.tweaksLBL1.Location = new System.Drawing.Point(90, 40);
			this.tweaksLBL1.Name = "tweaksLBL1";
			this.tweaksLBL1.Size = new System.Drawing.Size(287, 13);
			this.tweaksLBL1.TabIndex = 4;
			this.tweaksLBL1.Text = "Tweak Windows apperance, system settings and services.";
			// 
			// tweaksPic
			// 
			this.tweaksPic.Image = global::_7Customizer.Properties.Resources.advancedsettings;
			this.tweaksPic.Location = new System.Drawing.Point(20, 10);
			this.tweaksPic.Name = "tweaksPic";
			this.tweaksPic.Size = new System.Drawing.Size(64, 64);
			this.tweaksPic.TabIndex = 2;
			this.tweaksPic.TabStop = false;
			// 
			// componentsTab
			// 
			this.componentsTab.Controls.Add(this.compDetailstb);
			this.componentsTab.Controls.Add(this.compLbl1);
			this.componentsTab.Controls.Add(this.pictureBox9);
			this.componentsTab.Controls.Add(this.compTree);
			this.componentsTab.Controls.Add(this.compLbl2);
			this.componentsTab.Location = new System.Drawing.Point(4, 22);
			this.componentsTab.Name = "componentsTab";
			this.componentsTab.Size = new System.Drawing.Size(754, 408);
			this.componentsTab.TabIndex = 8;
			this.componentsTab.Text = "Components";
			this.componentsTab.UseVisualStyleBackColor = true;
			// 
			// compDetailstb
			// 
			this.compDetailstb.Location = new System.Drawing.Point(390, 90);
			this.compDetailstb.Multiline = true;
			this.compDetailstb.Name = "compDetailstb";
			this.compDetailstb.Size = new System.Drawing.Size(350, 277);
			this.compDetailstb.TabIndex = 6;
			// 
			// compLbl1
			// 
			this.compLbl1.AutoSize = true;
			this.compLbl1.Location = new System.Drawing.Point(90, 10);
			this.compLbl1.Name = "compLbl1";
			this.compLbl1.Size = new System.Drawing.Size(111, 13);
			this.compLbl1.TabIndex = 5;
			this.compLbl1.Text = "Components Removal";
			// 
			// pictureBox9
			// 
			this.pictureBox9.Image = global::_7Customizer.Properties.Resources.componentRemoval;
			this.pictureBox9.Location = new System.Drawing.Point(20, 10);
			this.pictureBox9.Name = "pictureBox9";
			this.pictureBox9.Size = new System.Drawing.Size(64, 64);
			this.pictureBox9.TabIndex = 4;
			this.pictureBox9.TabStop = false;
			// 
			// compTree
			// 
			this.compTree.CheckBoxes = true;
			this.compTree.Location = new System.Drawing.Point(20, 90);
			this.compTree.Name = "compTree";
			this.compTree.Size = new System.Drawing.Size(350, 277);
			this.compTree.TabIndex = 3;
			this.compTree.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.compTreeItemSelected);
			this.compTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.compTreeItemSelected);
			// 
			// compLbl2
			// 
			this.compLbl2.AutoSize = true;
			this.compLbl2.Location = new System.Drawing.Point(90, 40);
			this.compLbl2.Name = "compLbl2";
			this.compLbl2.Size = new System.Drawing.Size(240, 13);
			this.compLbl2.TabIndex = 1;
			this.compLbl2.Text = "Select the components that you wish to remove.";
			// 
			// unattendedTab
			// 
			this.unattendedTab.Controls.Add(this.selectcurrentedition);
			this.unattendedTab.Controls.Add(this.unattendedLbl2);
			this.unattendedTab.Controls.Add(this.timeZoneLbl);
			this.unattendedTab.Controls.Add(this.kbinputLbl);
			this.unattendedTab.Controls.Add(this.timecurrencyLbl);
			this.unattendedTab.Controls.Add(this.uilangageLbl);
			this.unattendedTab.Controls.Add(this.pcNameLbl);
			this.unattendedTab.Controls.Add(this.orgNameLbl);
			this.unattendedTab.Controls.Add(this.fNameLbl);
			this.unattendedTab.Controls.Add(this.passwordLbl);
			this.unattendedTab.Controls.Add(this.userNameLbl);
			this.unattendedTab.Controls.Add(this.protectpcLbl);
			this.unattendedTab.Controls.Add(this.networkLocationLbl);
			this.unattendedTab.Controls.Add(this.unattendedLbl);
			this.unattendedTab.Controls.Add(this.orgName);
			this.unattendedTab.Controls.Add(this.fName);
			this.unattendedTab.Controls.Add(this.acceptEULA);
			this.unattendedTab.Controls.Add(this.skipProductKey);
			this.unattendedTab.Controls.Add(this.productKey5);
			this.unattendedTab.Controls.Add(this.productKey4);
			this.unattendedTab.Controls.Add(this.productKey3);
			this.unattendedTab.Controls.Add(this.productKey2);
			this.unattendedTab.Controls.Add(this.productKey1);
			this.unattendedTab.Controls.Add(this.cName);
			this.unattendedTab.Controls.Add(this.password);
			this.unattendedTab.Controls.Add(this.userName);
			this.unattendedTab.Controls.Add(this.skipUser);
			this.unattendedTab.Controls.Add(this.hideWireless);
			this.unattendedTab.Controls.Add(this.makeUnattended);
			this.unattendedTab.Controls.Add(this.uiLanguage);
			this.unattendedTab.Controls.Add(this.timeZone);
			this.unattendedTab.Controls.Add(this.kbInput);
			this.unattendedTab.Controls.Add(this.timeCurrency);
			this.unattendedTab.Controls.Add(this.protectYourPC);
			this.unattendedTab.Controls.Add(this.networkLocation);
			this.unattendedTab.Controls.Add(this.pictureBox4);
			this.unattendedTab.Location = new System.Drawing.Point(4, 22);
			this.unattendedTab.Name = "unattendedTab";
			this.unattendedTab.Size = new System.Drawing.Size(754, 408);
			this.unattendedTab.TabIndex = 3;
			this.unattendedTab.Text = "Unattended";
			this.unattendedTab.UseVisualStyleBackColor = true;
			// 
			// selectcurrentedition
			// 
			this.selectcurrentedition.AutoSize = true;
			this.selectcurrentedition.Location = new System.Drawing.Point(20, 206);
			this.selectcurrentedition.Name = "selectcurrentedition";
			this.selectcurrentedition.Size = new System.Drawing.Size(240, 17);
			this.selectcurrentedition.TabIndex = 35;
			this.selectcurrentedition.Text = "Select the current Windows edition to install.";
			this.selectcurrentedition.UseVisualStyleBackColor = true;
			// 
			// unattendedLbl2
			// 
			this.unattendedLbl2.AutoSize = true;
			this.unattendedLbl2.Location = new System.Drawing.Point(90, 40);
			this.unattendedLbl2.Name = "unattendedLbl2";
			this.unattendedLbl2.Size = new System.Drawing.Size(515, 13);
			this.unattendedLbl2.TabIndex = 34;
			this.unattendedLbl2.Text = "Fill in the appropriate information for an automated setup. If you leave some fie" +
    "lds blank, setup might fail.";
			// 
			// timeZoneLbl
			// 
			this.timeZoneLbl.AutoSize = true;
			this.timeZoneLbl.Location = new System.Drawing.Point(20, 380);
			this.timeZoneLbl.Name = "timeZoneLbl";
			this.timeZoneLbl.Size = new System.Drawing.Size(60, 13);
			this.timeZoneLbl.TabIndex = 32;
			this.timeZoneLbl.Text = "Time Zone:";
			// 
			// kbinputLbl
			// 
			this.kbinputLbl.AutoSize = true;
			this.kbinputLbl.Location = new System.Drawing.Point(20, 350);
			this.kbinputLbl.Name = "kbinputLbl";
			this.kbinputLbl.Size = new System.Drawing.Size(82, 13);
			this.kbinputLbl.TabIndex = 31;
			this.kbinputLbl.Text = "Keyboard Input";
			// 
			// timecurrencyLbl
			// 
			this.timecurrencyLbl.AutoSize = true;
			this.timecurrencyLbl.Location = new System.Drawing.Point(20, 320);
			this.timecurrencyLbl.Name = "timecurrencyLbl";
			this.timecurrencyLbl.Size = new System.Drawing.Size(101, 13);
			this.timecurrencyLbl.TabIndex = 30;
			this.timecurrencyLbl.Text = "Time and Currency:";
			// 
			// uilangageLbl
			// 
			this.uilangageLbl.AutoSize = true;
			this.uilangageLbl.Location = new System.Drawing.Point(20, 290);
			this.uilangageLbl.Name = "uilangageLbl";
			this.uilangageLbl.Size = new System.Drawing.Size(72, 13);
			this.uilangageLbl.TabIndex = 29;
			this.uilangageLbl.Text = "UI Language:";
			// 
			// pcNameLbl
			// 
			this.pcNameLbl.AutoSize = true;
			this.pcNameLbl.Location = new System.Drawing.Point(504, 255);
			this.pcNameLbl.Name = "pcNameLbl";
			this.pcNameLbl.Size = new System.Drawing.Size(88, 13);
			this.pcNameLbl.TabIndex = 28;
			this.pcNameLbl.Text = "Computer Name:";
			// 
			// orgNameLbl
			// 
			this.orgNameLbl.AutoSize = true;
			this.orgNameLbl.Location = new System.Drawing.Point(266, 255);
			this.orgNameLbl.Name = "orgNameLbl";
			this.orgNameLbl.Size = new System.Drawing.Size(72, 13);
			this.orgNameLbl.TabIndex = 27;
			this.orgNameLbl.Text = "Organization:";
			// 
			// fNameLbl
			// 
			this.fNameLbl.AutoSize = true;
			this.fNameLbl.Location = new System.Drawing.Point(20, 255);
			this.fNameLbl.Name = "fNameLbl";
			this.fNameLbl.Size = new System.Drawing.Size(57, 13);
			this.fNameLbl.TabIndex = 26;
			this.fNameLbl.Text = "Full Name:";
			// 
			// passwordLbl
			// 
			this.passwordLbl.AutoSize = true;
			this.passwordLbl.Location = new System.Drawing.Point(504, 229);
			this.passwordLbl.Name = "passwordLbl";
			this.passwordLbl.Size = new System.Drawing.Size(57, 13);
			this.passwordLbl.TabIndex = 25;
			this.passwordLbl.Text = "Password:";
			// 
			// userNameLbl
			// 
			this.userNameLbl.AutoSize = true;
			this.userNameLbl.Location = new System.Drawing.Point(266, 230);
			this.userNameLbl.Name = "userNameLbl";
			this.userNameLbl.Size = new System.Drawing.Size(59, 13);
			this.userNameLbl.TabIndex = 24;
			this.userNameLbl.Text = "Username:";
			// 
			// protectpcLbl
			// 
			this.protectpcLbl.AutoSize = true;
			this.protectpcLbl.Location = new System.Drawing.Point(348, 202);
			this.protectpcLbl.Name = "protectpcLbl";
			this.protectpcLbl.Size = new System.Drawing.Size(87, 13);
			this.protectpcLbl.TabIndex = 23;
			this.protectpcLbl.Text = "Protect your PC:";
			// 
			// networkLocationLbl
			// 
			this.networkLocationLbl.AutoSize = true;
			this.networkLocationLbl.Location = new System.Drawing.Point(348, 180);
			this.networkLocationLbl.Name = "networkLocationLbl";
			this.networkLocationLbl.Size = new System.Drawing.Size(91, 13);
			this.networkLocationLbl.TabIndex = 22;
			this.networkLocationLbl.Text = "Network location:";
			// 
			// unattendedLbl
			// 
			this.unattendedLbl.AutoSize = true;
			this.unattendedLbl.Location = new System.Drawing.Point(90, 10);
			this.unattendedLbl.Name = "unattendedLbl";
			this.unattendedLbl.Size = new System.Drawing.Size(106, 13);
			this.unattendedLbl.TabIndex = 21;
			this.unattendedLbl.Text = "Unattended Settings";
			// 
			// orgName
			// 
			this.orgName.Location = new System.Drawing.Point(350, 252);
			this.orgName.Name = "orgName";
			this.orgName.Size = new System.Drawing.Size(148, 20);
			this.orgName.TabIndex = 26;
			// 
			// fName
			// 
			this.fName.Location = new System.Drawing.Point(126, 252);
			this.fName.Name = "fName";
			this.fName.Size = new System.Drawing.Size(129, 20);
			this.fName.TabIndex = 25;
			// 
			// acceptEULA
			// 
			this.acceptEULA.AutoSize = true;
			this.acceptEULA.Location = new System.Drawing.Point(20, 160);
			this.acceptEULA.Name = "acceptEULA";
			this.acceptEULA.Size = new System.Drawing.Size(87, 17);
			this.acceptEULA.TabIndex = 18;
			this.acceptEULA.Text = "Accept EULA";
			this.acceptEULA.UseVisualStyleBackColor = true;
			// 
			// skipProductKey
			// 
			this.skipProductKey.AutoSize = true;
			this.skipProductKey.Location = new System.Drawing.Point(550, 122);
			this.skipProductKey.Name = "skipProductKey";
			this.skipProductKey.Size = new System.Drawing.Size(105, 17);
			this.skipProductKey.TabIndex = 17;
			this.skipProductKey.Text = "Skip product key";
			this.skipProductKey.UseVisualStyleBackColor = true;
			this.skipProductKey.CheckedChanged += new System.EventHandler(this.skipProductKey_CheckedChanged);
			// 
			// productKey5
			// 
			this.productKey5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.productKey5.Location = new System.Drawing.Point(444, 120);
			this.productKey5.Name = "productKey5";
			this.productKey5.Size = new System.Drawing.Size(100, 20);
			this.productKey5.TabIndex = 16;
			// 
			// productKey4
			// 
			this.productKey4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.productKey4.Location = new System.Drawing.Point(338, 120);
			this.productKey4.Name = "productKey4";
			this.productKey4.Size = new System.Drawing.Size(100, 20);
			this.productKey4.TabIndex = 15;
			// 
			// productKey3
			// 
			this.productKey3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.productKey3.Location = new System.Drawing.Point(232, 120);
			this.productKey3.Name = "productKey3";
			this.productKey3.Size = new System.Drawing.Size(100, 20);
			this.productKey3.TabIndex = 14;
			// 
			// productKey2
			// 
			this.productKey2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.productKey2.Location = new System.Drawing.Point(126, 120);
			this.productKey2.Name = "productKey2";
			this.productKey2.Size = new System.Drawing.Size(100, 20);
			this.productKey2.TabIndex = 13;
			// 
			// productKey1
			// 
			this.productKey1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.productKey1.Location = new System.Drawing.Point(20, 120);
			this.productKey1.Name = "productKey1";
			this.productKey1.Size = new System.Drawing.Size(100, 20);
			this.productKey1.TabIndex = 12;
			this.productKey1.TextChanged += new System.EventHandler(this.productPaste);
			// 
			// cName
			// 
			this.cName.Location = new System.Drawing.Point(599, 252);
			this.cName.MaxLength = 15;
			this.cName.Name = "cName";
			this.cName.Size = new System.Drawing.Size(147, 20);
			this.cName.TabIndex = 27;
			// 
			// password
			// 
			this.password.Location = new System.Drawing.Point(599, 223);
			this.password.Name = "password";
			this.password.Size = new System.Drawing.Size(147, 20);
			this.password.TabIndex = 24;
			// 
			// userName
			// 
			this.userName.Location = new System.Drawing.Point(350, 226);
			this.userName.MaxLength = 64;
			this.userName.Name = "userName";
			this.userName.Size = new System.Drawing.Size(148, 20);
			this.userName.TabIndex = 23;
			// 
			// skipUser
			// 
			this.skipUser.AutoSize = true;
			this.skipUser.Location = new System.Drawing.Point(20, 229);
			this.skipUser.Name = "skipUser";
			this.skipUser.Size = new System.Drawing.Size(212, 17);
			this.skipUser.TabIndex = 22;
			this.skipUser.Text = "Skip user creation and Autologon user:";
			this.skipUser.UseVisualStyleBackColor = true;
			this.skipUser.CheckedChanged += new System.EventHandler(this.skipUser_CheckedChanged);
			// 
			// hideWireless
			// 
			this.hideWireless.AutoSize = true;
			this.hideWireless.Location = new System.Drawing.Point(20, 183);
			this.hideWireless.Name = "hideWireless";
			this.hideWireless.Size = new System.Drawing.Size(116, 17);
			this.hideWireless.TabIndex = 19;
			this.hideWireless.Text = "Skip wireless setup";
			this.hideWireless.UseVisualStyleBackColor = true;
			// 
			// makeUnattended
			// 
			this.makeUnattended.AutoSize = true;
			this.makeUnattended.Location = new System.Drawing.Point(20, 85);
			this.makeUnattended.Name = "makeUnattended";
			this.makeUnattended.Size = new System.Drawing.Size(140, 17);
			this.makeUnattended.TabIndex = 6;
			this.makeUnattended.Text = "Create unattended file?";
			this.makeUnattended.UseVisualStyleBackColor = true;
			this.makeUnattended.CheckedChanged += new System.EventHandler(this.makeUnattended_CheckedChanged);
			// 
			// uiLanguage
			// 
			this.uiLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.uiLanguage.FormattingEnabled = true;
			this.uiLanguage.Location = new System.Drawing.Point(153, 287);
			this.uiLanguage.Name = "uiLanguage";
			this.uiLanguage.Size = new System.Drawing.Size(366, 21);
			this.uiLanguage.TabIndex = 28;
			// 
			// timeZone
			// 
			this.timeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.timeZone.FormattingEnabled = true;
			this.timeZone.Items.AddRange(new object[] {
            "(UTC-12:00) International Date Line West",
            "(UTC-11:00) Midway Island, Samoa",
            "(UTC-10:00) Hawaii",
            "(UTC-09:00) Alaska",
            "(UTC-08:00) Tijuana, Baja California",
            "(UTC-08:00) Pacific Time (US & Canada)",
            "(UTC-07:00) Mountain Time (US & Canada)",
            "(UTC-07:00) Chihuahua, La Paz, Mazatlan",
            "(UTC-07:00) Arizona",
            "(UTC-06:00) Saskatchewan",
            "(UTC-06:00) Guadalajara, Mexico City, Monterrey",
            "(UTC-06:00) Central Time (US & Canada)",
            "(UTC-06:00) Central America",
            "(UTC-05:00) Indiana (East)",
            "(UTC-05:00) Eastern Time (US & Canada)",
            "(UTC-05:00) Bogota, Lima, Quito",
            "(UTC-04:30) Caracas",
            "(UTC-04:00) Santiago",
            "(UTC-04:00) Manaus",
            "(UTC-04:00) Georgetown, La Paz, San Juan",
            "(UTC-04:00) Atlantic Time (Canada)",
            "(UTC-04:00) Asuncion",
            "(UTC-03:30) Newfoundland ",
            "(UTC-03:00) Montevideo",
            "(UTC-03:00) Greenland",
            "(UTC-03:00) Cayenne",
            "(UTC-03:00) Buenos Aires",
            "(UTC-03:00) Brasilia",
            "(UTC-02:00) Mid-Atlantic",
            "(UTC-01:00) Cape Verde Is.",
            "(UTC-01:00) Azores",
            "(UTC) Casablanca",
            "(UTC) Coordinated Universal Time",
            "(UTC) Dublin, Edinburgh, Lisbon, London",
            "(UTC) Monrovia, Reykjavik",
            "(UTC+01:00) Amsterdam, Berlin, Bern, Rome, Stockholm, Vienna",
            "(UTC+01:00) Belgrade, Bratislava, Budapest, Ljubljana, Prague",
            "(UTC+01:00) Brussels, Copenhagen, Madrid, Paris",
            "(UTC+01:00) Sarajevo, Skopje, Warsaw, Zagreb",
            "(UTC+01:00) West Central Africa",
            "(UTC+02:00) Amman",
            "(UTC+02:00) Athens, Bucharest, Istanbul",
            "(UTC+02:00) Beirut",
            "(UTC+02:00) Cairo",
            "(UTC+02:00) Harare, Pretoria",
            "(UTC+02:00) Helsinki, Kyiv, Riga, Sofia, Tallinn, Vilnius",
            "(UTC+02:00) Jerusalem",
            "(UTC+02:00) Minsk",
            "(UTC+02:00) Windhoek",
            "(UTC+03:00) Baghdad",
            "(UTC+03:00) Kuwait, Riyadh",
            "(UTC+03:00) Moscow, St. Petersburg, Volgograd",
            "(UTC+03:00) Nairobi",
            "(UTC+03:00) Tbilisi",
            "(UTC+03:30) Tehran",
            "(UTC+04:00) Abu Dhabi, Muscat",
            "(UTC+04:00) Baku",
            "(UTC+04:00) Port Louis",
            "(UTC+04:00) Yerevan",
            "(UTC+04:30) Kabul",
            "(UTC+05:00) Ekaterinburg",
            "(UTC+05:00) Islamabad, Karachi",
            "(UTC+05:00) Tashkent",
            "(UTC+05:30) Chennai, Kolkata, Mumbai, New Delhi",
            "(UTC+05:30) Sri Jayawardenepura",
            "(UTC+05:45) Kathmandu",
            "(UTC+06:00) Almaty, Novosibirsk",
            "(UTC+06:00) Astana, Dhaka",
            "(UTC+06:30) Yangon (Rangoon)",
            "(UTC+07:00) Bangkok, Hanoi, Jakarta",
            "(UTC+07:00) Krasnoyarsk",
            "(UTC+08:00) Beijing, Chongqing, Hong Kong, Urumqi",
            "(UTC+08:00) Irkutsk, Ulaan Bataar",
            "(UTC+08:00) Kuala Lumpur, Singapore",
            "(UTC+08:00) Perth",
            "(UTC+08:00) Taipei",
            "(UTC+09:00) Osaka, Sapporo, Tokyo",
            "(UTC+09:00) Seoul",
            "(UTC+09:00) Yakutsk",
            "(UTC+09:30) Adelaide",
            "(UTC+09:30) Darwin",
            "(UTC+10:00) Brisbane",
            "(UTC+10:00) Canberra, Melbourne, Sydney",
            "(UTC+10:00) Guam, Port Moresby",
            "(UTC+10:00) Hobart",
            "(UTC+10:00) Vladivostok",
            "(UTC+11:00) Magadan, Solomon Is., New Caledonia",
            "(UTC+12:00) Auckland, Wellington",
            "(UTC+12:00) Fiji, Marshall Is.",
            "(UTC+12:00) Petropavlovsk-Kamchatsky",
            "(UTC+13:00) Nuku\'alofa"});
			this.timeZone.Location = new System.Drawing.Point(153, 377);
			this.timeZone.Name = "timeZone";
			this.timeZone.Size = new System.Drawing.Size(366, 21);
			this.timeZone.TabIndex = 31;
			// 
			// kbInput
			// 
			this.kbInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.kbInput.FormattingEnabled = true;
			this.kbInput.Items.AddRange(new object[] {
            "Albanian",
            "Arabic (101)",
            "Arabic (102)",
            "Arabic (102) AZERTY",
            "Armenian Eastern",
            "Armenian Western",
            "Assamese - INSCRIPT",
            "Azeri Cyrillic",
            "Azeri Latin",
            "Bashkir",
            "Belarusian",
            "Bengali - INSCRIPT (Legacy)",
            "Bengali - INSCRIPT",
            "Bengali",
            "Bosnian (Cyrillic)",
            "Bulgarian (Latin)",
            "Bulgarian (Phonetic Traditional)",
            "Bulgarian (Phonetic)",
            "Bulgarian (Typewriter)",
            "Bulgarian",
            "Canadian French (Legacy)",
            "Canadian French",
            "Canadian Multilingual Standard",
            "Chinese (Simplified) - US Keyboard",
            "Chinese (Simplified, Singapore) - US Keyboard",
            "Chinese (Traditional) - US Keyboard",
            "Chinese (Traditional, Hong Kong S.A.R.) - US Keyboard",
            "Chinese (Traditional, Macao S.A.R.) - US Keyboard",
            "Croatian",
            "Czech (QWERTY)",
            "Czech",
            "Czech Programmers",
            "Danish",
            "Divehi Phonetic",
            "Divehi Typewriter",
            "Dutch",
            "Estonian",
            "Faeroese",
            "Finnish",
            "Finnish with Sami",
            "French",
            "Gaelic",
            "Georgian (Ergonomic)",
            "Georgian (QWERTY)",
            "Georgian",
            "German (IBM)",
            "German",
            "Greek (220)",
            "Greek (220) Latin",
            "Greek (319)",
            "Greek (319) Latin",
            "Greek",
            "Greek Latin",
            "Greek Polytonic",
            "Greenlandic",
            "Gujarati",
            "Hausa",
            "Hebrew",
            "Hindi Traditional",
            "Hungarian",
            "Icelandic",
            "Igbo",
            "Inuktitut - Latin",
            "Inuktitut - Naqittaut",
            "Irish",
            "Italian (142)",
            "Italian",
            "Japanese",
            "Kannada",
            "Kazakh",
            "Khmer",
            "Korean",
            "Kyrgyz Cyrillic",
            "Lao",
            "Latin American",
            "Latvian (QWERTY)",
            "Latvian",
            "Lithuanian",
            "Lithuanian IBM",
            "Lithuanian Standard",
            "Luxembourgish",
            "Macedonian (FYROM) - Standard",
            "Macedonian (FYROM)",
            "Malayalam",
            "Maltese 47-Key",
            "Maltese 48-Key",
            "Maori",
            "Marathi",
            "Mongolian (Mongolian Script)",
            "Mongolian Cyrillic",
            "Nepali",
            "Norwegian",
            "Norwegian with Sami",
            "Oriya",
            "Pashto (Afghanistan)",
            "Persian",
            "Polish (214)",
            "Polish (Programmers)",
            "Portuguese (Brazilian ABNT)",
            "Portuguese (Brazilian ABNT2)",
            "Portuguese",
            "Punjabi",
            "Romanian (Legacy)",
            "Romanian (Programmers)",
            "Romanian (Standard)",
            "Russian (Typewriter)",
            "Russian",
            "Sami Extended Finland-Sweden",
            "Sami Extended Norway",
            "Serbian (Latin)",
            "Serbian (Cyrillic)",
            "Sesotho sa Leboa",
            "Setswana",
            "Sinhala - Wij 9",
            "Sinhala",
            "Slovak (QWERTY)",
            "Slovak",
            "Slovenian",
            "Sorbian Extended",
            "Sorbian Standard (Legacy)",
            "Sorbian Standard",
            "Spanish",
            "Spanish Variation",
            "Swedish",
            "Swedish with Sami",
            "Swiss French",
            "Swiss German",
            "Syriac",
            "Syriac Phonetic",
            "Tajik",
            "Tamil",
            "Tatar",
            "Telugu",
            "Thai Kedmanee (non-ShiftLock)",
            "Thai Kedmanee",
            "Thai Pattachote (non-ShiftLock)",
            "Thai Pattachote",
            "Tibetan (PRC)",
            "Turkish F",
            "Turkish Q",
            "Turkmen",
            "Ukrainian (Enhanced)",
            "Ukrainian",
            "United Kingdom",
            "United Kingdom Extended",
            "United States-Dvorak",
            "United States-Dvorak for left hand",
            "United States-Dvorak for right hand",
            "United States-International",
            "Urdu",
            "US",
            "US English Table for IBM Arabic 238_L",
            "Uzbek Cyrillic",
            "Vietnamese",
            "Wolof",
            "Yakut",
            "Yoruba"});
			this.kbInput.Location = new System.Drawing.Point(153, 347);
			this.kbInput.Name = "kbInput";
			this.kbInput.Size = new System.Drawing.Size(366, 21);
			this.kbInput.TabIndex = 30;
			// 
			// timeCurrency
			// 
			this.timeCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.timeCurrency.FormattingEnabled = true;
			this.timeCurrency.Items.AddRange(new object[] {
            "Afrikaans (South Africa)",
            "Albanian (Albania)",
            "Alsatian (France)",
            "Amharic (Ethiopia)",
            "Arabic (Algeria)",
            "Arabic (Bahrain)",
            "Arabic (Egypt)",
            "Arabic (Iraq)",
            "Arabic (Jordan)",
            "Arabic (Kuwait)",
            "Arabic (Lebanon)",
            "Arabic (Libya)",
            "Arabic (Morocco)",
            "Arabic (Oman)",
            "Arabic (Qatar)",
            "Arabic (Saudi Arabia)",
            "Arabic (Syria)",
            "Arabic (Tunisia)",
            "Arabic (U.A.E.)",
            "Arabic (Yemen)",
            "Armenian (Armenia)",
            "Assamese (India)",
            "Azeri (Azerbaijan, Cyrillic)",
            "Azeri (Azerbaijan, Latin)",
            "Bashkir (Russia)",
            "Basque (Basque)",
            "Belarusian (Belarus)",
            "Bengali (India)",
            "Bosnian (Bosnia and Herzegovina, Cyrillic)",
            "Bosnian (Bosnia and Herzegovina, Latin)",
            "Bulgarian (Bulgaria)",
            "Catalan (Catalan)",
            "Chinese (Hong Kong SAR, PRC)",
            "Chinese (Macao SAR)",
            "Chinese (PRC)",
            "Chinese (Singapore)",
            "Chinese (Taiwan)",
            "Corsican (France)",
            "Croatian (Bosnia and Herzegovina, Latin)",
            "Croatian (Croatia)",
            "Czech (Czech Republic)",
            "Danish (Denmark)",
            "Dari (Afghanistan)",
            "Divehi (Maldives)",
            "Dutch (Belgium)",
            "Dutch (Netherlands)",
            "English (Australia)",
            "English (Belize)",
            "English (Canada)",
            "English (Caribbean)",
            "English (India)",
            "English (Ireland)",
            "English (Jamaica)",
            "English (Malaysia)",
            "English (New Zealand)",
            "English (Philippines)",
            "English (Singapore)",
            "English (South Africa)",
            "English (Trinidad and Tobago)",
            "English (United Kingdom)",
            "English (United States)",
            "English (Zimbabwe)",
            "Estonian (Estonia)",
            "Faroese (Faroe Islands)",
            "Filipino (Philippines)",
            "Finnish (Finland)",
            "French (Belgium)",
            "French (Canada)",
            "French (France)",
            "French (Luxembourg)",
            "French (Monaco)",
            "French (Switzerland)",
            "Frisian (Netherlands)",
            "Galician (Spain)",
            "Georgian (Georgia)",
            "German (Austria)",
            "German (Germany)",
            "German (Liechtenstein)",
            "German (Luxembourg)",
            "German (Switzerland)",
            "Greek (Greece)",
            "Greenlandic (Greenland)",
            "Gujarati (India)",
            "Hausa (Nigeria, Latin)",
            "Hebrew (Israel)",
            "Hindi (India)",
            "Hungarian (Hungary)",
            "Icelandic (Iceland)",
            "Igbo (Nigeria)",
            "Indonesian (Indonesia)",
            "Inuktitut (Canada, Latin)",
            "Inuktitut (Canada, Syllabics)",
            "Irish (Ireland)",
            "Italian (Italy)",
            "Italian (Switzerland)",
            "Japanese (Japan)",
            "Kannada (India)",
            "Kazakh (Kazakhstan)",
            "Khmer (Cambodia)",
            "K\'iche (Guatemala)",
            "Kinyarwanda (Rwanda)",
            "Konkani (India)",
            "Korean (Korea)",
            "Kyrgyz (Kyrgyzstan)",
            "Lao (Lao PDR)",
            "Latvian (Latvia)",
            "Lithuanian (Lithuania)",
            "Lower Sorbian (Germany)",
            "Luxembourgish (Luxembourg)",
            "Macedonian (Macedonia, FYROM)",
            "Malay (Brunei Darussalam)",
            "Malay (Malaysia)",
            "Malayalam (India)",
            "Maltese (Malta)",
            "Maori (New Zealand)",
            "Mapudungun (Chile)",
            "Marathi (India)",
            "Mohawk (Canada)",
            "Mongolian (Mongolia)",
            "Mongolian (PRC)",
            "Nepali (India)",
            "Nepali (Nepal)",
            "Norwegian (Bokmål, Norway)",
            "Norwegian (Nynorsk, Norway)",
            "Occitan (France)",
            "Oriya (India)",
            "Pashto (Afghanistan)",
            "Persian (Iran)",
            "Polish (Poland)",
            "Portuguese (Brazil)",
            "Portuguese (Portugal)",
            "Punjabi (India)",
            "Quechua (Bolivia)",
            "Quechua (Ecuador)",
            "Quechua (Peru)",
            "Romanian (Romania)",
            "Romansh (Switzerland)",
            "Russian (Russia)",
            "Sami (Inari, Finland)",
            "Sami (Lule, Norway)",
            "Sami (Lule, Sweden)",
            "Sami (Northern, Finland)",
            "Sami (Northern, Norway)",
            "Sami (Northern, Sweden)",
            "Sami (Skolt, Finland)",
            "Sami (Southern, Norway)",
            "Sami (Southern, Sweden)",
            "Sanskrit (India)",
            "Serbian (Bosnia and Herzegovina, Cyrillic)",
            "Serbian (Bosnia and Herzegovina, Latin)",
            "Serbian (Serbia, Cyrillic)",
            "Serbian (Serbia, Latin)",
            "Sesotho sa Leboa/Northern Sotho (South Africa)",
            "Setswana/Tswana (South Africa)",
            "Sinhala (Sri Lanka)",
            "Slovak (Slovakia)",
            "Slovenian (Slovenia)",
            "Spanish (Argentina)",
            "Spanish (Bolivia)",
            "Spanish (Chile)",
            "Spanish (Colombia)",
            "Spanish (Costa Rica)",
            "Spanish (Dominican Republic)",
            "Spanish (Ecuador)",
            "Spanish (El Salvador)",
            "Spanish (Guatemala)",
            "Spanish (Honduras)",
            "Spanish (Mexico)",
            "Spanish (Nicaragua)",
            "Spanish (Panama)",
            "Spanish (Paraguay)",
            "Spanish (Peru)",
            "Spanish (Puerto Rico)",
            "Spanish (Spain)",
            "Spanish (Spain, Traditional Sort)",
            "Spanish (United States)",
            "Spanish (Uruguay)",
            "Spanish (Venezuela)",
            "Swahili (Kenya)",
            "Swedish (Finland)",
            "Swedish (Sweden)",
            "Syriac (Syria)",
            "Tajik (Tajikistan)",
            "Tamazight (Algeria, Latin)",
            "Tamil (India)",
            "Tatar (Russia)",
            "Telugu (India)",
            "Thai (Thailand)",
            "Tibetan (Bhutan)",
            "Tibetan (PRC)",
            "Turkish (Turkey)",
            "Turkmen (Turkmenistan)",
            "Uighur (PRC)",
            "Ukrainian (Ukraine)",
            "Upper Sorbian (Germany)",
            "Urdu (India)",
            "Urdu (Pakistan)",
            "Uzbek (Uzbekistan, Cyrillic)",
            "Uzbek (Uzbekistan, Latin)",
            "Vietnamese (Vietnam)",
            "Welsh (United Kingdom)",
            "Wolof (Senegal)",
            "Xhosa/isiXhosa (South Africa)",
            "Yakut (Russia)",
            "Yi (PRC)",
            "Yoruba (Nigeria)",
            "Zulu/isiZulu (South Africa)"});
			this.timeCurrency.Location = new System.Drawing.Point(153, 317);
			this.timeCurrency.Name = "timeCurrency";
			this.timeCurrency.Size = new System.Drawing.Size(366, 21);
			this.timeCurrency.TabIndex = 29;
			// 
			// protectYourPC
			// 
			this.protectYourPC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.protectYourPC.FormattingEnabled = true;
			this.protectYourPC.Items.AddRange(new object[] {
            "Recommended",
            "Only important updates",
            "Disabled"});
			this.protectYourPC.Location = new System.Drawing.Point(507, 199);
			this.protectYourPC.Name = "protectYourPC";
			this.protectYourPC.Size = new System.Drawing.Size(147, 21);
			this.protectYourPC.TabIndex = 21;
			// 
			// networkLocation
			// 
			this.networkLocation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.networkLocation.FormattingEnabled = true;
			this.networkLocation.Items.AddRange(new object[] {
            "Home",
            "Work",
            "Other"});
			this.networkLocation.Location = new System.Drawing.Point(507, 172);
			this.networkLocation.Name = "networkLocation";
			this.networkLocation.Size = new System.Drawing.Size(147, 21);
			this.networkLocation.TabIndex = 20;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = global::_7Customizer.Properties.Resources.checklist;
			this.pictureBox4.Location = new System.Drawing.Point(20, 10);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(64, 64);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox4.TabIndex = 33;
			this.pictureBox4.TabStop = false;
			// 
			// applyTab
			// 
			this.applyTab.Controls.Add(this.pauseBeforeUnmount);
			this.applyTab.Controls.Add(this.hideWindowsAfterApply);
			this.applyTab.Controls.Add(this.applyLbl1);
			this.applyTab.Controls.Add(this.applyLbl);
			this.applyTab.Controls.Add(this.savePathlbl);
			this.applyTab.Controls.Add(this.isoLabelAfterApply);
			this.applyTab.Controls.Add(this.isoLabelafterapplylbl);
			this.applyTab.Controls.Add(this.browseISOafterapply);
			this.applyTab.Controls.Add(this.isoPathafterApply);
			this.applyTab.Controls.Add(this.createisoafterapply);
			this.applyTab.Controls.Add(this.debug);
			this.applyTab.Controls.Add(this.applyBtn);
			this.applyTab.Controls.Add(this.pictureBox5);
			this.applyTab.Location = new System.Drawing.Point(4, 22);
			this.applyTab.Name = "applyTab";
			this.applyTab.Size = new System.Drawing.Size(754, 408);
			this.applyTab.TabIndex = 5;
			this.applyTab.Text = "Apply";
			this.applyTab.UseVisualStyleBackColor = true;
			// 
			// pauseBeforeUnmount
			// 
			this.pauseBeforeUnmount.AutoSize = true;
			this.pauseBeforeUnmount.Location = new System.Drawing.Point(20, 221);
			this.pauseBeforeUnmount.Name = "pauseBeforeUnmount";
			this.pauseBeforeUnmount.Size = new System.Drawing.Size(222, 17);
			this.pauseBeforeUnmount.TabIndex = 18;
			this.pauseBeforeUnmount.Text = "Pause the execution before unmounting.";
			this.pauseBeforeUnmount.UseVisualStyleBackColor = true;
			// 
			// hideWindowsAfterApply
			// 
			this.hideWindowsAfterApply.AutoSize = true;
			this.hideWindowsAfterApply.Location = new System.Drawing.Point(20, 198);
			this.hideWindowsAfterApply.Name = "hideWindowsAfterApply";
			this.hideWindowsAfterApply.Size = new System.Drawing.Size(322, 17);
			this.hideWindowsAfterApply.TabIndex = 17;
			this.hideWindowsAfterApply.Text = "Hide the execution window and show only the done message.";
			this.hideWindowsAfterApply.UseVisualStyleBackColor = true;
			this.hideWindowsAfterApply.CheckedChanged += new System.EventHandler(this.hideWindowsAfterApply_CheckedChanged);
			// 
			// applyLbl1
			// 
			this.applyLbl1.AutoSize = true;
			this.applyLbl1.Location = new System.Drawing.Point(90, 40);
			this.applyLbl1.Name = "applyLbl1";
			this.applyLbl1.Size = new System.Drawing.Size(174, 13);
			this.applyLbl1.TabIndex = 16;
			this.applyLbl1.Text = "Apply changes and start execution";
			// 
			// applyLbl
			// 
			this.applyLbl.AutoSize = true;
			this.applyLbl.Location = new System.Drawing.Point(90, 10);
			this.applyLbl.Name = "applyLbl";
			this.applyLbl.Size = new System.Drawing.Size(81, 13);
			this.applyLbl.TabIndex = 15;
			this.applyLbl.Text = "Start Execution";
			// 
			// savePathlbl
			// 
			this.savePathlbl.AutoSize = true;
			this.savePathlbl.Location = new System.Drawing.Point(17, 159);
			this.savePathlbl.Name = "savePathlbl";
			this.savePathlbl.Size = new System.Drawing.Size(60, 13);
			this.savePathlbl.TabIndex = 13;
			this.savePathlbl.Text = "Save Path:";
			// 
			// isoLabelAfterApply
			// 
			this.isoLabelAfterApply.Enabled = false;
			this.isoLabelAfterApply.Location = new System.Drawing.Point(121, 125);
			this.isoLabelAfterApply.Name = "isoLabelAfterApply";
			this.isoLabelAfterApply.Size = new System.Drawing.Size(189, 20);
			this.isoLabelAfterApply.TabIndex = 12;
			// 
			// isoLabelafterapplylbl
			// 
			this.isoLabelafterapplylbl.AutoSize = true;
			this.isoLabelafterapplylbl.Location = new System.Drawing.Point(17, 128);
			this.isoLabelafterapplylbl.Name = "isoLabelafterapplylbl";
			this.isoLabelafterapplylbl.Size = new System.Drawing.Size(36, 13);
			this.isoLabelafterapplylbl.TabIndex = 11;
			this.isoLabelafterapplylbl.Text = "Label:";
			// 
			// browseISOafterapply
			// 
			this.browseISOafterapply.Enabled = false;
			this.browseISOafterapply.Location = new System.Drawing.Point(585, 154);
			this.browseISOafterapply.Name = "browseISOafterapply";
			this.browseISOafterapply.Size = new System.Drawing.Size(75, 23);
			this.browseISOafterapply.TabIndex = 10;
			this.browseISOafterapply.Text = "Browse";
			this.browseISOafterapply.UseVisualStyleBackColor = true;
			this.browseISOafterapply.Click += new System.EventHandler(this.browseISOafterapply_Click);
			// 
			// isoPathafterApply
			// 
			this.isoPathafterApply.Enabled = false;
			this.isoPathafterApply.Location = new System.Drawing.Point(121, 156);
			this.isoPathafterApply.Name = "isoPathafterApply";
			this.isoPathafterApply.Size = new System.Drawing.Size(458, 20);
			this.isoPathafterApply.TabIndex = 9;
			// 
			// createisoafterapply
			// 
			this.createisoafterapply.AutoSize = true;
			this.createisoafterapply.Location = new System.Drawing.Point(20, 100);
			this.createisoafterapply.Name = "createisoafterapply";
			this.createisoafterapply.Size = new System.Drawing.Size(223, 17);
			this.createisoafterapply.TabIndex = 8;
			this.createisoafterapply.Text = "Create an ISO immediatly after applying?";
			this.createisoafterapply.UseVisualStyleBackColor = true;
			this.createisoafterapply.CheckedChanged += new System.EventHandler(this.createisoafterapply_CheckedChanged);
			// 
			// debug
			// 
			this.debug.AutoSize = true;
			this.debug.Location = new System.Drawing.Point(644, 3);
			this.debug.Name = "debug";
			this.debug.Size = new System.Drawing.Size(86, 17);
			this.debug.TabIndex = 7;
			this.debug.Text = "Debug Mode";
			this.debug.UseVisualStyleBackColor = true;
			this.debug.CheckedChanged += new System.EventHandler(this.debug_CheckedChanged);
			// 
			// applyBtn
			// 
			this.applyBtn.Location = new System.Drawing.Point(20, 256);
			this.applyBtn.Name = "applyBtn";
			this.applyBtn.Size = new System.Drawing.Size(75, 23);
			this.applyBtn.TabIndex = 0;
			this.applyBtn.Text = "Apply";
			this.applyBtn.UseVisualStyleBackColor = true;
			this.applyBtn.Click += new System.EventHandler(this.applyBtn_Click);
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::_7Customizer.Properties.Resources.apply;
			this.pictureBox5.Location = new System.Drawing.Point(20, 10);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(64, 64);
			this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox5.TabIndex = 14;
			this.pictureBox5.TabStop = false;
			// 
			// isoTab
			// 
			this.isoTab.Controls.Add(this.isoLbl1);
			this.isoTab.Controls.Add(this.isoLbl);
			this.isoTab.Controls.Add(this.creatISOBtn);
			this.isoTab.Controls.Add(this.isoLabelLbl);
			this.isoTab.Controls.Add(this.ISOLabel);
			this.isoTab.Controls.Add(this.createIsoLbl);
			this.isoTab.Controls.Add(this.pictureBox1);
			this.isoTab.Location = new System.Drawing.Point(4, 22);
			this.isoTab.Name = "isoTab";
			this.isoTab.Padding = new System.Windows.Forms.Padding(3);
			this.isoTab.Size = new System.Drawing.Size(754, 408);
			this.isoTab.TabIndex = 7;
			this.isoTab.Text = "ISO";
			this.isoTab.UseVisualStyleBackColor = true;
			// 
			// isoLbl1
			// 
			this.isoLbl1.AutoSize = true;
			this.isoLbl1.Location = new System.Drawing.Point(90, 40);
			this.isoLbl1.Name = "isoLbl1";
			this.isoLbl1.Size = new System.Drawing.Size(568, 13);
			this.isoLbl1.TabIndex = 6;
			this.isoLbl1.Text = "To create an iso from your installation source, type a label for the iso and clic" +
    "k start to choose where to save the iso.";
			// 
			// isoLbl
			// 
			this.isoLbl.AutoSize = true;
			this.isoLbl.Location = new System.Drawing.Point(90, 10);
			this.isoLbl.Name = "isoLbl";
			this.isoLbl.Size = new System.Drawing.Size(69, 13);
			this.isoLbl.TabIndex = 5;
			this.isoLbl.Text = "ISO Creation";
			// 
			// creatISOBtn
			// 
			this.creatISOBtn.Location = new System.Drawing.Point(373, 123);
			this.creatISOBtn.Name = "creatISOBtn";
			this.creatISOBtn.Size = new System.Drawing.Size(75, 23);
			this.creatISOBtn.TabIndex = 3;
			this.creatISOBtn.Text = "Start";
			this.creatISOBtn.UseVisualStyleBackColor = true;
			this.creatISOBtn.Click += new System.EventHandler(this.creatISOBtn_Click);
			// 
			// isoLabelLbl
			// 
			this.isoLabelLbl.AutoSize = true;
			this.isoLabelLbl.Location = new System.Drawing.Point(20, 129);
			this.isoLabelLbl.Name = "isoLabelLbl";
			this.isoLabelLbl.Size = new System.Drawing.Size(57, 13);
			this.isoLabelLbl.TabIndex = 2;
			this.isoLabelLbl.Text = "ISO Label:";
			// 
			// ISOLabel
			// 
			this.ISOLabel.Location = new System.Drawing.Point(119, 126);
			this.ISOLabel.Name = "ISOLabel";
			this.ISOLabel.Size = new System.Drawing.Size(248, 20);
			this.ISOLabel.TabIndex = 1;
			// 
			// createIsoLbl
			// 
			this.createIsoLbl.AutoSize = true;
			this.createIsoLbl.Location = new System.Drawing.Point(20, 100);
			this.createIsoLbl.Name = "createIsoLbl";
			this.createIsoLbl.Size = new System.Drawing.Size(80, 13);
			this.createIsoLbl.TabIndex = 0;
			this.createIsoLbl.Text = "Create an ISO:";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::_7Customizer.Properties.Resources.Filetype_ISO_icon1;
			this.pictureBox1.Location = new System.Drawing.Point(20, 10);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(64, 64);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.languageToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(762, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cleanMountFolderToolStripMenuItem,
            this.exitToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// cleanMountFolderToolStripMenuItem
			// 
			this.cleanMountFolderToolStripMenuItem.Name = "cleanMountFolderToolStripMenuItem";
			this.cleanMountFolderToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
			this.cleanMountFolderToolStripMenuItem.Text = "Clean and unmount mount folder";
			this.cleanMountFolderToolStripMenuItem.Click += new System.EventHandler(this.cleanMountFolderToolStripMenuItem_Click);
			// 
			// exitToolStripMenuItem
			// 
			this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
			this.exitToolStripMenuItem.Size = new System.Drawing.Size(227, 22);
			this.exitToolStripMenuItem.Text = "Exit";
			this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.supportThreadAtMSFNToolStripMenuItem,
            this.visualGuideToolStripMenuItem,
            this.follow7CustomizerDevelopmentOnTwitterToolStripMenuItem,
            this.downloadWindows7AIKToolStripMenuItem,
            this.aboutToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// supportThreadAtMSFNToolStripMenuItem
			// 
			this.supportThreadAtMSFNToolStripMenuItem.Name = "supportThreadAtMSFNToolStripMenuItem";
			this.supportThreadAtMSFNToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.supportThreadAtMSFNToolStripMenuItem.Text = "Support thread at MSFN";
			this.supportThreadAtMSFNToolStripMenuItem.Click += new System.EventHandler(this.supportThreadAtMSFNToolStripMenuItem_Click);
			// 
			// visualGuideToolStripMenuItem
			// 
			this.visualGuideToolStripMenuItem.Name = "visualGuideToolStripMenuItem";
			this.visualGuideToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.visualGuideToolStripMenuItem.Text = "Visual Guide";
			this.visualGuideToolStripMenuItem.Click += new System.EventHandler(this.visualGuideToolStripMenuItem_Click);
			// 
			// follow7CustomizerDevelopmentOnTwitterToolStripMenuItem
			// 
			this.follow7CustomizerDevelopmentOnTwitterToolStripMenuItem.Name = "follow7CustomizerDevelopmentOnTwitterToolStripMenuItem";
			this.follow7CustomizerDevelopmentOnTwitterToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.follow7CustomizerDevelopmentOnTwitterToolStripMenuItem.Text = "Follow 7Customizer Development on Twitter";
			this.follow7CustomizerDevelopmentOnTwitterToolStripMenuItem.Click += new System.EventHandler(this.follow7CustomizerDevelopmentOnTwitterToolStripMenuItem_Click);
			// 
			// downloadWindows7AIKToolStripMenuItem
			// 
			this.downloadWindows7AIKToolStripMenuItem.Name = "downloadWindows7AIKToolStripMenuItem";
			this.downloadWindows7AIKToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.downloadWindows7AIKToolStripMenuItem.Text = "Download Windows 7 AIK";
			this.downloadWindows7AIKToolStripMenuItem.Click += new System.EventHandler(this.downloadWindows7AIKToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Size = new System.Drawing.Size(280, 22);
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// languageToolStripMenuItem
			// 
			this.languageToolStripMenuItem.Name = "languageToolStripMenuItem";
			this.languageToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
			this.languageToolStripMenuItem.Text = "Language";
			// 
			// presetsToolStripMenuItem
			// 
			this.presetsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.saveToolStripMenuItem,
            this.loadToolStripMenuItem});
			this.presetsToolStripMenuItem.Name = "presetsToolStripMenuItem";
			this.presetsToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
			this.presetsToolStripMenuItem.Text = "Presets";
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// loadToolStripMenuItem
			// 
			this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
			this.loadToolStripMenuItem.Size = new System.Drawing.Size(99, 22);
			this.loadToolStripMenuItem.Text = "Load";
			this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
			// 
			// langBrowseDialog
			// 
			this.langBrowseDialog.Filter = "Language Pack|*.cab";
			// 
			// updatesBrowseDialog
			// 
			this.updatesBrowseDialog.Filter = "Update pack|*.msu";
			this.updatesBrowseDialog.Multiselect = true;
			// 
			// driverBrowseDialog
			// 
			this.driverBrowseDialog.Filter = "INF File|*.inf";
			// 
			// imagexBrowseDialog
			// 
			this.imagexBrowseDialog.Filter = "Application|*.exe";
			this.imagexBrowseDialog.InitialDirectory = "C:\\Program Files\\Windows AIK\\Tools\\";
			// 
			// dismBrowseDialog
			// 
			this.dismBrowseDialog.Filter = "Application|*.exe";
			this.dismBrowseDialog.InitialDirectory = "C:\\Program Files\\Windows AIK\\Tools\\";
			// 
			// comboBox23
			// 
			this.comboBox23.FormattingEnabled = true;
			this.comboBox23.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox23.Location = new System.Drawing.Point(99, 573);
			this.comboBox23.Name = "comboBox23";
			this.comboBox23.Size = new System.Drawing.Size(176, 21);
			this.comboBox23.TabIndex = 24;
			// 
			// comboBox24
			// 
			this.comboBox24.FormattingEnabled = true;
			this.comboBox24.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox24.Location = new System.Drawing.Point(99, 546);
			this.comboBox24.Name = "comboBox24";
			this.comboBox24.Size = new System.Drawing.Size(176, 21);
			this.comboBox24.TabIndex = 23;
			// 
			// comboBox25
			// 
			this.comboBox25.FormattingEnabled = true;
			this.comboBox25.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox25.Location = new System.Drawing.Point(99, 600);
			this.comboBox25.Name = "comboBox25";
			this.comboBox25.Size = new System.Drawing.Size(176, 21);
			this.comboBox25.TabIndex = 25;
			// 
			// comboBox26
			// 
			this.comboBox26.FormattingEnabled = true;
			this.comboBox26.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox26.Location = new System.Drawing.Point(99, 519);
			this.comboBox26.Name = "comboBox26";
			this.comboBox26.Size = new System.Drawing.Size(176, 21);
			this.comboBox26.TabIndex = 22;
			// 
			// comboBox27
			// 
			this.comboBox27.FormattingEnabled = true;
			this.comboBox27.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox27.Location = new System.Drawing.Point(99, 492);
			this.comboBox27.Name = "comboBox27";
			this.comboBox27.Size = new System.Drawing.Size(176, 21);
			this.comboBox27.TabIndex = 21;
			// 
			// comboBox28
			// 
			this.comboBox28.FormattingEnabled = true;
			this.comboBox28.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox28.Location = new System.Drawing.Point(99, 465);
			this.comboBox28.Name = "comboBox28";
			this.comboBox28.Size = new System.Drawing.Size(176, 21);
			this.comboBox28.TabIndex = 20;
			// 
			// comboBox29
			// 
			this.comboBox29.FormattingEnabled = true;
			this.comboBox29.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox29.Location = new System.Drawing.Point(99, 438);
			this.comboBox29.Name = "comboBox29";
			this.comboBox29.Size = new System.Drawing.Size(176, 21);
			this.comboBox29.TabIndex = 19;
			// 
			// comboBox30
			// 
			this.comboBox30.FormattingEnabled = true;
			this.comboBox30.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox30.Location = new System.Drawing.Point(99, 411);
			this.comboBox30.Name = "comboBox30";
			this.comboBox30.Size = new System.Drawing.Size(176, 21);
			this.comboBox30.TabIndex = 18;
			// 
			// comboBox31
			// 
			this.comboBox31.FormattingEnabled = true;
			this.comboBox31.Location = new System.Drawing.Point(99, 384);
			this.comboBox31.Name = "comboBox31";
			this.comboBox31.Size = new System.Drawing.Size(176, 21);
			this.comboBox31.TabIndex = 17;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(4, 63);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(35, 13);
			this.label11.TabIndex = 16;
			this.label11.Text = "label9";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(3, 36);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(35, 13);
			this.label12.TabIndex = 15;
			this.label12.Text = "label9";
			// 
			// comboBox32
			// 
			this.comboBox32.FormattingEnabled = true;
			this.comboBox32.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox32.Location = new System.Drawing.Point(99, 357);
			this.comboBox32.Name = "comboBox32";
			this.comboBox32.Size = new System.Drawing.Size(176, 21);
			this.comboBox32.TabIndex = 14;
			// 
			// comboBox33
			// 
			this.comboBox33.FormattingEnabled = true;
			this.comboBox33.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox33.Location = new System.Drawing.Point(99, 330);
			this.comboBox33.Name = "comboBox33";
			this.comboBox33.Size = new System.Drawing.Size(176, 21);
			this.comboBox33.TabIndex = 13;
			// 
			// comboBox34
			// 
			this.comboBox34.FormattingEnabled = true;
			this.comboBox34.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox34.Location = new System.Drawing.Point(99, 303);
			this.comboBox34.Name = "comboBox34";
			this.comboBox34.Size = new System.Drawing.Size(176, 21);
			this.comboBox34.TabIndex = 12;
			// 
			// comboBox35
			// 
			this.comboBox35.FormattingEnabled = true;
			this.comboBox35.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox35.Location = new System.Drawing.Point(99, 276);
			this.comboBox35.Name = "comboBox35";
			this.comboBox35.Size = new System.Drawing.Size(176, 21);
			this.comboBox35.TabIndex = 11;
			// 
			// comboBox36
			// 
			this.comboBox36.FormattingEnabled = true;
			this.comboBox36.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox36.Location = new System.Drawing.Point(99, 249);
			this.comboBox36.Name = "comboBox36";
			this.comboBox36.Size = new System.Drawing.Size(176, 21);
			this.comboBox36.TabIndex = 10;
			// 
			// comboBox37
			// 
			this.comboBox37.FormattingEnabled = true;
			this.comboBox37.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox37.Location = new System.Drawing.Point(99, 222);
			this.comboBox37.Name = "comboBox37";
			this.comboBox37.Size = new System.Drawing.Size(176, 21);
			this.comboBox37.TabIndex = 9;
			// 
			// comboBox38
			// 
			this.comboBox38.FormattingEnabled = true;
			this.comboBox38.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox38.Location = new System.Drawing.Point(99, 195);
			this.comboBox38.Name = "comboBox38";
			this.comboBox38.Size = new System.Drawing.Size(176, 21);
			this.comboBox38.TabIndex = 8;
			// 
			// comboBox39
			// 
			this.comboBox39.FormattingEnabled = true;
			this.comboBox39.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox39.Location = new System.Drawing.Point(99, 168);
			this.comboBox39.Name = "comboBox39";
			this.comboBox39.Size = new System.Drawing.Size(176, 21);
			this.comboBox39.TabIndex = 7;
			// 
			// comboBox40
			// 
			this.comboBox40.FormattingEnabled = true;
			this.comboBox40.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox40.Location = new System.Drawing.Point(99, 141);
			this.comboBox40.Name = "comboBox40";
			this.comboBox40.Size = new System.Drawing.Size(176, 21);
			this.comboBox40.TabIndex = 6;
			// 
			// comboBox41
			// 
			this.comboBox41.FormattingEnabled = true;
			this.comboBox41.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox41.Location = new System.Drawing.Point(99, 114);
			this.comboBox41.Name = "comboBox41";
			this.comboBox41.Size = new System.Drawing.Size(176, 21);
			this.comboBox41.TabIndex = 5;
			// 
			// comboBox42
			// 
			this.comboBox42.FormattingEnabled = true;
			this.comboBox42.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox42.Location = new System.Drawing.Point(99, 87);
			this.comboBox42.Name = "comboBox42";
			this.comboBox42.Size = new System.Drawing.Size(176, 21);
			this.comboBox42.TabIndex = 4;
			// 
			// comboBox43
			// 
			this.comboBox43.FormattingEnabled = true;
			this.comboBox43.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox43.Location = new System.Drawing.Point(99, 60);
			this.comboBox43.Name = "comboBox43";
			this.comboBox43.Size = new System.Drawing.Size(176, 21);
			this.comboBox43.TabIndex = 3;
			// 
			// comboBox44
			// 
			this.comboBox44.FormattingEnabled = true;
			this.comboBox44.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox44.Location = new System.Drawing.Point(99, 33);
			this.comboBox44.Name = "comboBox44";
			this.comboBox44.Size = new System.Drawing.Size(176, 21);
			this.comboBox44.TabIndex = 2;
			// 
			// comboBox45
			// 
			this.comboBox45.FormattingEnabled = true;
			this.comboBox45.Location = new System.Drawing.Point(99, 6);
			this.comboBox45.Name = "comboBox45";
			this.comboBox45.Size = new System.Drawing.Size(176, 21);
			this.comboBox45.TabIndex = 1;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(4, 9);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(35, 13);
			this.label13.TabIndex = 0;
			this.label13.Text = "label9";
			// 
			// comboBox46
			// 
			this.comboBox46.FormattingEnabled = true;
			this.comboBox46.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox46.Location = new System.Drawing.Point(99, 600);
			this.comboBox46.Name = "comboBox46";
			this.comboBox46.Size = new System.Drawing.Size(176, 21);
			this.comboBox46.TabIndex = 25;
			// 
			// comboBox47
			// 
			this.comboBox47.FormattingEnabled = true;
			this.comboBox47.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox47.Location = new System.Drawing.Point(99, 573);
			this.comboBox47.Name = "comboBox47";
			this.comboBox47.Size = new System.Drawing.Size(176, 21);
			this.comboBox47.TabIndex = 24;
			// 
			// comboBox48
			// 
			this.comboBox48.FormattingEnabled = true;
			this.comboBox48.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox48.Location = new System.Drawing.Point(99, 546);
			this.comboBox48.Name = "comboBox48";
			this.comboBox48.Size = new System.Drawing.Size(176, 21);
			this.comboBox48.TabIndex = 23;
			// 
			// comboBox49
			// 
			this.comboBox49.FormattingEnabled = true;
			this.comboBox49.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox49.Location = new System.Drawing.Point(99, 519);
			this.comboBox49.Name = "comboBox49";
			this.comboBox49.Size = new System.Drawing.Size(176, 21);
			this.comboBox49.TabIndex = 22;
			// 
			// comboBox50
			// 
			this.comboBox50.FormattingEnabled = true;
			this.comboBox50.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox50.Location = new System.Drawing.Point(99, 492);
			this.comboBox50.Name = "comboBox50";
			this.comboBox50.Size = new System.Drawing.Size(176, 21);
			this.comboBox50.TabIndex = 21;
			// 
			// comboBox51
			// 
			this.comboBox51.FormattingEnabled = true;
			this.comboBox51.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox51.Location = new System.Drawing.Point(99, 465);
			this.comboBox51.Name = "comboBox51";
			this.comboBox51.Size = new System.Drawing.Size(176, 21);
			this.comboBox51.TabIndex = 20;
			// 
			// comboBox52
			// 
			this.comboBox52.FormattingEnabled = true;
			this.comboBox52.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox52.Location = new System.Drawing.Point(99, 438);
			this.comboBox52.Name = "comboBox52";
			this.comboBox52.Size = new System.Drawing.Size(176, 21);
			this.comboBox52.TabIndex = 19;
			// 
			// comboBox53
			// 
			this.comboBox53.FormattingEnabled = true;
			this.comboBox53.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox53.Location = new System.Drawing.Point(99, 411);
			this.comboBox53.Name = "comboBox53";
			this.comboBox53.Size = new System.Drawing.Size(176, 21);
			this.comboBox53.TabIndex = 18;
			// 
			// comboBox54
			// 
			this.comboBox54.FormattingEnabled = true;
			this.comboBox54.Location = new System.Drawing.Point(99, 384);
			this.comboBox54.Name = "comboBox54";
			this.comboBox54.Size = new System.Drawing.Size(176, 21);
			this.comboBox54.TabIndex = 17;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(4, 63);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(35, 13);
			this.label14.TabIndex = 16;
			this.label14.Text = "label9";
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(3, 36);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(35, 13);
			this.label15.TabIndex = 15;
			this.label15.Text = "label9";
			// 
			// comboBox55
			// 
			this.comboBox55.FormattingEnabled = true;
			this.comboBox55.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox55.Location = new System.Drawing.Point(99, 357);
			this.comboBox55.Name = "comboBox55";
			this.comboBox55.Size = new System.Drawing.Size(176, 21);
			this.comboBox55.TabIndex = 14;
			// 
			// comboBox56
			// 
			this.comboBox56.FormattingEnabled = true;
			this.comboBox56.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox56.Location = new System.Drawing.Point(99, 330);
			this.comboBox56.Name = "comboBox56";
			this.comboBox56.Size = new System.Drawing.Size(176, 21);
			this.comboBox56.TabIndex = 13;
			// 
			// comboBox57
			// 
			this.comboBox57.FormattingEnabled = true;
			this.comboBox57.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox57.Location = new System.Drawing.Point(99, 303);
			this.comboBox57.Name = "comboBox57";
			this.comboBox57.Size = new System.Drawing.Size(176, 21);
			this.comboBox57.TabIndex = 12;
			// 
			// comboBox58
			// 
			this.comboBox58.FormattingEnabled = true;
			this.comboBox58.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox58.Location = new System.Drawing.Point(99, 276);
			this.comboBox58.Name = "comboBox58";
			this.comboBox58.Size = new System.Drawing.Size(176, 21);
			this.comboBox58.TabIndex = 11;
			// 
			// comboBox59
			// 
			this.comboBox59.FormattingEnabled = true;
			this.comboBox59.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox59.Location = new System.Drawing.Point(99, 249);
			this.comboBox59.Name = "comboBox59";
			this.comboBox59.Size = new System.Drawing.Size(176, 21);
			this.comboBox59.TabIndex = 10;
			// 
			// comboBox60
			// 
			this.comboBox60.FormattingEnabled = true;
			this.comboBox60.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox60.Location = new System.Drawing.Point(99, 222);
			this.comboBox60.Name = "comboBox60";
			this.comboBox60.Size = new System.Drawing.Size(176, 21);
			this.comboBox60.TabIndex = 9;
			// 
			// comboBox61
			// 
			this.comboBox61.FormattingEnabled = true;
			this.comboBox61.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox61.Location = new System.Drawing.Point(99, 195);
			this.comboBox61.Name = "comboBox61";
			this.comboBox61.Size = new System.Drawing.Size(176, 21);
			this.comboBox61.TabIndex = 8;
			// 
			// comboBox62
			// 
			this.comboBox62.FormattingEnabled = true;
			this.comboBox62.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox62.Location = new System.Drawing.Point(99, 168);
			this.comboBox62.Name = "comboBox62";
			this.comboBox62.Size = new System.Drawing.Size(176, 21);
			this.comboBox62.TabIndex = 7;
			// 
			// comboBox63
			// 
			this.comboBox63.FormattingEnabled = true;
			this.comboBox63.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox63.Location = new System.Drawing.Point(99, 141);
			this.comboBox63.Name = "comboBox63";
			this.comboBox63.Size = new System.Drawing.Size(176, 21);
			this.comboBox63.TabIndex = 6;
			// 
			// comboBox64
			// 
			this.comboBox64.FormattingEnabled = true;
			this.comboBox64.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox64.Location = new System.Drawing.Point(99, 114);
			this.comboBox64.Name = "comboBox64";
			this.comboBox64.Size = new System.Drawing.Size(176, 21);
			this.comboBox64.TabIndex = 5;
			// 
			// comboBox65
			// 
			this.comboBox65.FormattingEnabled = true;
			this.comboBox65.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox65.Location = new System.Drawing.Point(99, 87);
			this.comboBox65.Name = "comboBox65";
			this.comboBox65.Size = new System.Drawing.Size(176, 21);
			this.comboBox65.TabIndex = 4;
			// 
			// comboBox66
			// 
			this.comboBox66.FormattingEnabled = true;
			this.comboBox66.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox66.Location = new System.Drawing.Point(99, 60);
			this.comboBox66.Name = "comboBox66";
			this.comboBox66.Size = new System.Drawing.Size(176, 21);
			this.comboBox66.TabIndex = 3;
			// 
			// comboBox67
			// 
			this.comboBox67.FormattingEnabled = true;
			this.comboBox67.Items.AddRange(new object[] {
            "Default",
            "Automatic (Delayed Start)",
            "Automatic",
            "Manual",
            "Disabled"});
			this.comboBox67.Location = new System.Drawing.Point(99, 33);
			this.comboBox67.Name = "comboBox67";
			this.comboBox67.Size = new System.Drawing.Size(176, 21);
			this.comboBox67.TabIndex = 2;
			// 
			// comboBox68
			// 
			this.comboBox68.FormattingEnabled = true;
			this.comboBox68.Location = new System.Drawing.Point(99, 6);
			this.comboBox68.Name = "comboBox68";
			this.comboBox68.Size = new System.Drawing.Size(176, 21);
			this.comboBox68.TabIndex = 1;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(4, 9);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(35, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "label9";
			// 
			// oscdimgBrowseDialog
			// 
			this.oscdimgBrowseDialog.Filter = "Application|*.exe";
			this.oscdimgBrowseDialog.InitialDirectory = "C:\\Program Files\\Windows AIK\\Tools\\";
			// 
			// isoSaveDialog
			// 
			this.isoSaveDialog.Filter = "ISO file|*.iso";
			// 
			// presetBrowseDialog
			// 
			this.presetBrowseDialog.Filter = "Preset File|*.txt";
			// 
			// presetSaveDialog
			// 
			this.presetSaveDialog.Filter = "Preset File|*.txt";
			// 
			// wallpaperBrowseDialog
			// 
			this.wallpaperBrowseDialog.Filter = "Images|*.jpg;*.jpeg;*.bmp;*.png;*.gif";
			this.wallpaperBrowseDialog.Multiselect = true;
			this.wallpaperBrowseDialog.Title = "Select Wallpapers";
			// 
			// listBox1
			// 
			this.listBox1.FormattingEnabled = true;
			this.listBox1.Location = new System.Drawing.Point(20, 90);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(710, 264);
			this.listBox1.TabIndex = 1;
			// 
			// pictureBox8
			// 
			this.pictureBox8.Image = global::_7Customizer.Properties.Resources.themes;
			this.pictureBox8.Location = new System.Drawing.Point(20, 10);
			this.pictureBox8.Name = "pictureBox8";
			this.pictureBox8.Size = new System.Drawing.Size(64, 64);
			this.pictureBox8.TabIndex = 2;
			this.pictureBox8.TabStop = false;
			// 
			// themesBrowseDialog
			// 
			this.themesBrowseDialog.Filter = "Themes |*.themepack";
			this.themesBrowseDialog.Multiselect = true;
			this.themesBrowseDialog.Title = "Themes selection";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(762, 458);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MinimumSize = new System.Drawing.Size(770, 485);
			this.Name = "Form1";
			this.Text = "7Customizer -  by melvelin";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formClosed);
			this.tabControl1.ResumeLayout(false);
			this.welcomeTab.ResumeLayout(false);
			this.welcomeTab.PerformLayout();
			this.languagesTab.ResumeLayout(false);
			this.languagesTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
			this.updatesPage.ResumeLayout(false);
			this.updatesPage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.driversTab.ResumeLayout(false);
			this.driversTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.tweaksTab.ResumeLayout(false);
			this.tweaksTab.PerformLayout();
			this.tweaksTabs.ResumeLayout(false);
			this.explorerTweaksTab.ResumeLayout(false);
			this.explorerTweaksTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.livepreviewDelay)).EndInit();
			this.startMenuTweaksTab.ResumeLayout(false);
			this.startMenuTweaksTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.recentJumplistnum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.recentprogsnum)).EndInit();
			this.taskbarTweaksTab.ResumeLayout(false);
			this.taskbarTweaksTab.PerformLayout();
			this.systemTweaksTabs.ResumeLayout(false);
			this.systemTweaksTabs.PerformLayout();
			this.servicesTweaksTabs.ResumeLayout(false);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.services)).EndInit();
			this.themesTweaksTabs.ResumeLayout(false);
			this.themesTweaksTabs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.themesPB)).EndInit();
			this.wallpapersTweaksTabs.ResumeLayout(false);
			this.wallpapersTweaksTabs.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tweaksPic)).EndInit();
			this.componentsTab.ResumeLayout(false);
			this.componentsTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).EndInit();
			this.unattendedTab.ResumeLayout(false);
			this.unattendedTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			this.applyTab.ResumeLayout(false);
			this.applyTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.isoTab.ResumeLayout(false);
			this.isoTab.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
