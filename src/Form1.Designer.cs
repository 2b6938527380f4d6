using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace memoSuke
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		#region Windowsフォーム デザイナで生成されたコード 
		/// <summary>
		/// Controls are added with mainText first so toolbar, status bar and side panels dock
		/// before it fills the rest.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.fileMenu = new System.Windows.Forms.MenuItem();
			this.newMenu = new System.Windows.Forms.MenuItem();
			this.makeNewMenu = new System.Windows.Forms.MenuItem();
			this.namedNewMenu = new System.Windows.Forms.MenuItem();
			this.templateMenu = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.openMenu = new System.Windows.Forms.MenuItem();
			this.openCodeMenu = new System.Windows.Forms.MenuItem();
			this.openShiftJisMenu = new System.Windows.Forms.MenuItem();
			this.openJisMenu = new System.Windows.Forms.MenuItem();
			this.openEucMenu = new System.Windows.Forms.MenuItem();
			this.openUnicodeMenu = new System.Windows.Forms.MenuItem();
			this.openUtf8Menu = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.saveMenu = new System.Windows.Forms.MenuItem();
			this.saveAsMenu = new System.Windows.Forms.MenuItem();
			this.saveCodeMenu = new System.Windows.Forms.MenuItem();
			this.saveShiftJisMenu = new System.Windows.Forms.MenuItem();
			this.saveJisMenu = new System.Windows.Forms.MenuItem();
			this.saveEucMenu = new System.Windows.Forms.MenuItem();
			this.saveUnicodeMenu = new System.Windows.Forms.MenuItem();
			this.saveUtf8Menu = new System.Windows.Forms.MenuItem();
			this.menuItem27 = new System.Windows.Forms.MenuItem();
			this.useTemplateMenu = new System.Windows.Forms.MenuItem();
			this.newTemplateMenu = new System.Windows.Forms.MenuItem();
			this.editTemplateMenu = new System.Windows.Forms.MenuItem();
			this.saveTemplateMenu = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.pageSetupMenu = new System.Windows.Forms.MenuItem();
			this.previewMenu = new System.Windows.Forms.MenuItem();
			this.printMenu = new System.Windows.Forms.MenuItem();
			this.menuItem24 = new System.Windows.Forms.MenuItem();
			this.lastFileMenu = new System.Windows.Forms.MenuItem();
			this.lastFile1Menu = new System.Windows.Forms.MenuItem();
			this.lastFile2Menu = new System.Windows.Forms.MenuItem();
			this.lastFile3Menu = new System.Windows.Forms.MenuItem();
			this.lastFile4Menu = new System.Windows.Forms.MenuItem();
			this.lastFile5Menu = new System.Windows.Forms.MenuItem();
			this.menuItem32 = new System.Windows.Forms.MenuItem();
			this.clearFileListMenu = new System.Windows.Forms.MenuItem();
			this.lastFolderMenu = new System.Windows.Forms.MenuItem();
			this.lastFolder1Menu = new System.Windows.Forms.MenuItem();
			this.lastFolder2Menu = new System.Windows.Forms.MenuItem();
			this.lastFolder3Menu = new System.Windows.Forms.MenuItem();
			this.lastFolder4Menu = new System.Windows.Forms.MenuItem();
			this.lastFolder5Menu = new System.Windows.Forms.MenuItem();
			this.menuItem39 = new System.Windows.Forms.MenuItem();
			this.clearFolderListMenu = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.executeMenu = new System.Windows.Forms.MenuItem();
			this.menuItem19 = new System.Windows.Forms.MenuItem();
			this.endMenu = new System.Windows.Forms.MenuItem();
			this.editMenu = new System.Windows.Forms.MenuItem();
			this.undoMenu = new System.Windows.Forms.MenuItem();
			this.redoMenu = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.cutMenu = new System.Windows.Forms.MenuItem();
			this.copyMenu = new System.Windows.Forms.MenuItem();
			this.pasteMenu = new System.Windows.Forms.MenuItem();
			this.deleteMenu = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.selectAllMenu = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.findReplaceMenu = new System.Windows.Forms.MenuItem();
			this.findMenu = new System.Windows.Forms.MenuItem();
			this.replaceMenu = new System.Windows.Forms.MenuItem();
			this.menuItem17 = new System.Windows.Forms.MenuItem();
			this.stockMenu = new System.Windows.Forms.MenuItem();
			this.insertDateMenu = new System.Windows.Forms.MenuItem();
			this.stock1Menu = new System.Windows.Forms.MenuItem();
			this.stock2Menu = new System.Windows.Forms.MenuItem();
			this.stock3Menu = new System.Windows.Forms.MenuItem();
			this.stock4Menu = new System.Windows.Forms.MenuItem();
			this.stock5Menu = new System.Windows.Forms.MenuItem();
			this.stockSepMenu = new System.Windows.Forms.MenuItem();
			this.stockEditMenu = new System.Windows.Forms.MenuItem();
			this.changeMenu = new System.Windows.Forms.MenuItem();
			this.narrowMenu = new System.Windows.Forms.MenuItem();
			this.wideMenu = new System.Windows.Forms.MenuItem();
			this.menuItem15 = new System.Windows.Forms.MenuItem();
			this.smallMenu = new System.Windows.Forms.MenuItem();
			this.capitalMenu = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.brMenu = new System.Windows.Forms.MenuItem();
			this.menuItem20 = new System.Windows.Forms.MenuItem();
			this.linkMenu = new System.Windows.Forms.MenuItem();
			this.viewMenu = new System.Windows.Forms.MenuItem();
			this.topMostMenu = new System.Windows.Forms.MenuItem();
			this.menuItem28 = new System.Windows.Forms.MenuItem();
			this.transparencyMenu = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.opacityMenu = new System.Windows.Forms.MenuItem();
			this.per10Menu = new System.Windows.Forms.MenuItem();
			this.per20Menu = new System.Windows.Forms.MenuItem();
			this.per30Menu = new System.Windows.Forms.MenuItem();
			this.per40Menu = new System.Windows.Forms.MenuItem();
			this.per50Menu = new System.Windows.Forms.MenuItem();
			this.releaseOpacityMenu = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.fontSettingMenu = new System.Windows.Forms.MenuItem();
			this.tempBlackMenu = new System.Windows.Forms.MenuItem();
			this.tempWhiteMenu = new System.Windows.Forms.MenuItem();
			this.tempReverseMenu = new System.Windows.Forms.MenuItem();
			this.tempSameMenu = new System.Windows.Forms.MenuItem();
			this.tempUserMenu = new System.Windows.Forms.MenuItem();
			this.menuItem41 = new System.Windows.Forms.MenuItem();
			this.tempBoldMenu = new System.Windows.Forms.MenuItem();
			this.menuItem31 = new System.Windows.Forms.MenuItem();
			this.wordWrapMenu = new System.Windows.Forms.MenuItem();
			this.menuItem18 = new System.Windows.Forms.MenuItem();
			this.openHtmlMenu = new System.Windows.Forms.MenuItem();
			this.openHtmlBrMenu = new System.Windows.Forms.MenuItem();
			this.optionMenu = new System.Windows.Forms.MenuItem();
			this.holdMenu = new System.Windows.Forms.MenuItem();
			this.menuItem29 = new System.Windows.Forms.MenuItem();
			this.autoBackupMenu = new System.Windows.Forms.MenuItem();
			this.backupMenu = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.openBackupMenu = new System.Windows.Forms.MenuItem();
			this.settingBackupMenu = new System.Windows.Forms.MenuItem();
			this.settingMenu = new System.Windows.Forms.MenuItem();
			this.memosukeSetMenu = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.vgaMenu = new System.Windows.Forms.MenuItem();
			this.svgaMenu = new System.Windows.Forms.MenuItem();
			this.xgaMenu = new System.Windows.Forms.MenuItem();
			this.menuItem26 = new System.Windows.Forms.MenuItem();
			this.tasktrayMenu = new System.Windows.Forms.MenuItem();
			this.helpMenu = new System.Windows.Forms.MenuItem();
			this.readmeMenu = new System.Windows.Forms.MenuItem();
			this.versionMenu = new System.Windows.Forms.MenuItem();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.popMenu = new System.Windows.Forms.ContextMenu();
			this.cutPopup = new System.Windows.Forms.MenuItem();
			this.copyPopup = new System.Windows.Forms.MenuItem();
			this.pastePopup = new System.Windows.Forms.MenuItem();
			this.deletePopup = new System.Windows.Forms.MenuItem();
			this.menuItem21 = new System.Windows.Forms.MenuItem();
			this.selectAllPopup = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.findReplacePopup = new System.Windows.Forms.MenuItem();
			this.findPopup = new System.Windows.Forms.MenuItem();
			this.replacePopup = new System.Windows.Forms.MenuItem();
			this.menuItem23 = new System.Windows.Forms.MenuItem();
			this.stockPopup = new System.Windows.Forms.MenuItem();
			this.insertDatePopup = new System.Windows.Forms.MenuItem();
			this.stock1Popup = new System.Windows.Forms.MenuItem();
			this.stock2Popup = new System.Windows.Forms.MenuItem();
			this.stock3Popup = new System.Windows.Forms.MenuItem();
			this.stock4Popup = new System.Windows.Forms.MenuItem();
			this.stock5Popup = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.stockEditPopup = new System.Windows.Forms.MenuItem();
			this.changePopup = new System.Windows.Forms.MenuItem();
			this.narrowPopup = new System.Windows.Forms.MenuItem();
			this.widePopup = new System.Windows.Forms.MenuItem();
			this.menuItem22 = new System.Windows.Forms.MenuItem();
			this.smallPopup = new System.Windows.Forms.MenuItem();
			this.capitalPopup = new System.Windows.Forms.MenuItem();
			this.menuItem25 = new System.Windows.Forms.MenuItem();
			this.brPopup = new System.Windows.Forms.MenuItem();
			this.menuItem16 = new System.Windows.Forms.MenuItem();
			this.linkPopup = new System.Windows.Forms.MenuItem();
			this.pathPanel = new System.Windows.Forms.StatusBarPanel();
			this.stock1Panel = new System.Windows.Forms.StatusBarPanel();
			this.stock2Panel = new System.Windows.Forms.StatusBarPanel();
			this.stock3Panel = new System.Windows.Forms.StatusBarPanel();
			this.stock4Panel = new System.Windows.Forms.StatusBarPanel();
			this.stock5Panel = new System.Windows.Forms.StatusBarPanel();
			this.textLengthPanel = new System.Windows.Forms.StatusBarPanel();
			this.toolBar = new System.Windows.Forms.ToolBar();
			this.newTbButton = new System.Windows.Forms.ToolBarButton();
			this.openTbButton = new System.Windows.Forms.ToolBarButton();
			this.saveTbButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton1 = new System.Windows.Forms.ToolBarButton();
			this.printTbButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton2 = new System.Windows.Forms.ToolBarButton();
			this.cutTbButton = new System.Windows.Forms.ToolBarButton();
			this.copyTbButton = new System.Windows.Forms.ToolBarButton();
			this.pasteTbButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton4 = new System.Windows.Forms.ToolBarButton();
			this.undoTbButton = new System.Windows.Forms.ToolBarButton();
			this.redoTbButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton5 = new System.Windows.Forms.ToolBarButton();
			this.findTbButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton3 = new System.Windows.Forms.ToolBarButton();
			this.topMostTbButton = new System.Windows.Forms.ToolBarButton();
			this.transparencyTbButton = new System.Windows.Forms.ToolBarButton();
			this.opacityTbButton = new System.Windows.Forms.ToolBarButton();
			this.popOpacity = new System.Windows.Forms.ContextMenu();
			this.opacityPop = new System.Windows.Forms.MenuItem();
			this.per10Pop = new System.Windows.Forms.MenuItem();
			this.per20Pop = new System.Windows.Forms.MenuItem();
			this.per30Pop = new System.Windows.Forms.MenuItem();
			this.per40Pop = new System.Windows.Forms.MenuItem();
			this.per50Pop = new System.Windows.Forms.MenuItem();
			this.releaseOpacityPop = new System.Windows.Forms.MenuItem();
			this.toolBarButton6 = new System.Windows.Forms.ToolBarButton();
			this.fontSettingTbButton = new System.Windows.Forms.ToolBarButton();
			this.fontSettingPop = new System.Windows.Forms.ContextMenu();
			this.tempBlackPop = new System.Windows.Forms.MenuItem();
			this.tempWhitePop = new System.Windows.Forms.MenuItem();
			this.tempReversePop = new System.Windows.Forms.MenuItem();
			this.tempSamePop = new System.Windows.Forms.MenuItem();
			this.tempUserPop = new System.Windows.Forms.MenuItem();
			this.menuItem36 = new System.Windows.Forms.MenuItem();
			this.tempBoldPop = new System.Windows.Forms.MenuItem();
			this.toolBarButton7 = new System.Windows.Forms.ToolBarButton();
			this.tasktrayTbButton = new System.Windows.Forms.ToolBarButton();
			this.toolBarButton8 = new System.Windows.Forms.ToolBarButton();
			this.holdTbButton = new System.Windows.Forms.ToolBarButton();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.bufferText = new System.Windows.Forms.RichTextBox();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.stockFormTimer = new System.Windows.Forms.Timer(this.components);
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.autoBackupTimer = new System.Windows.Forms.Timer(this.components);
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.backupFormTimer = new System.Windows.Forms.Timer(this.components);
			this.printDialog = new System.Windows.Forms.PrintDialog();
			this.printDocument = new System.Drawing.Printing.PrintDocument();
			this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog();
			this.ddButton = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.notifyMenu = new System.Windows.Forms.ContextMenu();
			this.viewNotifyMenu = new System.Windows.Forms.MenuItem();
			this.releaseOpacityNotifyMenu = new System.Windows.Forms.MenuItem();
			this.menuItem33 = new System.Windows.Forms.MenuItem();
			this.endNotifyMenu = new System.Windows.Forms.MenuItem();
			this.rightActivePanel = new System.Windows.Forms.Panel();
			this.leftActivePanel = new System.Windows.Forms.Panel();
			this.mainText = new System.Windows.Forms.RichTextBox();
			((System.ComponentModel.ISupportInitialize)(this.pathPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stock1Panel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stock2Panel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stock3Panel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stock4Panel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.stock5Panel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textLengthPanel)).BeginInit();
			this.SuspendLayout();
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.fileMenu,
																					 this.editMenu,
																					 this.viewMenu,
																					 this.optionMenu,
																					 this.settingMenu,
																					 this.menuItem5,
																					 this.helpMenu});
			// 
			// fileMenu
			// 
			this.fileMenu.Index = 0;
			this.fileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.newMenu,
																					 this.menuItem8,
																					 this.openMenu,
																					 this.openCodeMenu,
																					 this.menuItem6,
																					 this.saveMenu,
																					 this.saveAsMenu,
																					 this.saveCodeMenu,
																					 this.menuItem27,
																					 this.useTemplateMenu,
																					 this.menuItem9,
																					 this.pageSetupMenu,
																					 this.previewMenu,
																					 this.printMenu,
																					 this.menuItem24,
																					 this.lastFileMenu,
																					 this.lastFolderMenu,
																					 this.menuItem12,
																					 this.executeMenu,
																					 this.menuItem19,
																					 this.endMenu});
			this.fileMenu.Text = "ファイル(&F)";
			// 
			// newMenu
			// 
			this.newMenu.Index = 0;
			this.newMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.makeNewMenu,
																					this.namedNewMenu,
																					this.templateMenu});
			this.newMenu.Shortcut = System.Windows.Forms.Shortcut.None;
			this.newMenu.Text = "新規作成(&N)";
			// 
			// makeNewMenu
			// 
			this.makeNewMenu.Index = 0;
			this.makeNewMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlN;
			this.makeNewMenu.Text = "新規作成(&N)";
			this.makeNewMenu.Click += new System.EventHandler(this.newMenu_Click);
			// 
			// namedNewMenu
			// 
			this.namedNewMenu.Index = 1;
			this.namedNewMenu.Text = "名前を指定して新規作成(&M)...";
			this.namedNewMenu.Click += new System.EventHandler(this.namedNewMenu_Click);
			// 
			// templateMenu
			// 
			this.templateMenu.Index = 2;
			this.templateMenu.Text = "テンプレートを使用して新規作成(&T)...";
			this.templateMenu.Click += new System.EventHandler(this.templateMenu_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Index = 1;
			this.menuItem8.Text = "-";
			// 
			// openMenu
			// 
			this.openMenu.Index = 2;
			this.openMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlO;
			this.openMenu.Text = "開く(&O)...";
			this.openMenu.Click += new System.EventHandler(this.openMenu_Click);
			// 
			// openCodeMenu
			// 
			this.openCodeMenu.Index = 3;
			this.openCodeMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.openShiftJisMenu,
																						 this.openJisMenu,
																						 this.openEucMenu,
																						 this.openUnicodeMenu,
																						 this.openUtf8Menu});
			this.openCodeMenu.Text = "文字コードを指定して開く(&C)";
			// 
			// openShiftJisMenu
			// 
			this.openShiftJisMenu.Index = 0;
			this.openShiftJisMenu.Text = "Shift_JIS(&S)...";
			this.openShiftJisMenu.Click += new System.EventHandler(this.openShiftJisMenu_Click);
			// 
			// openJisMenu
			// 
			this.openJisMenu.Index = 1;
			this.openJisMenu.Text = "JIS(&J)...";
			this.openJisMenu.Click += new System.EventHandler(this.openJisMenu_Click);
			// 
			// openEucMenu
			// 
			this.openEucMenu.Index = 2;
			this.openEucMenu.Text = "EUC(&E)...";
			this.openEucMenu.Click += new System.EventHandler(this.openEucMenu_Click);
			// 
			// openUnicodeMenu
			// 
			this.openUnicodeMenu.Index = 3;
			this.openUnicodeMenu.Text = "Unicode(&U)...";
			this.openUnicodeMenu.Click += new System.EventHandler(this.openUnicodeMenu_Click);
			// 
			// openUtf8Menu
			// 
			this.openUtf8Menu.Index = 4;
			this.openUtf8Menu.Text = "UTF-8(&T)...";
			this.openUtf8Menu.Click += new System.EventHandler(this.openUtf8Menu_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Index = 4;
			this.menuItem6.Text = "-";
			// 
			// saveMenu
			// 
			this.saveMenu.Index = 5;
			this.saveMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
			this.saveMenu.Text = "上書き保存(&S)";
			this.saveMenu.Click += new System.EventHandler(this.saveMenu_Click);
			// 
			// saveAsMenu
			// 
			this.saveAsMenu.Index = 6;
			this.saveAsMenu.Text = "名前を付けて保存(&A)...";
			this.saveAsMenu.Click += new System.EventHandler(this.saveAsMenu_Click);
			// 
			// saveCodeMenu
			// 
			this.saveCodeMenu.Index = 7;
			this.saveCodeMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.saveShiftJisMenu,
																						 this.saveJisMenu,
																						 this.saveEucMenu,
																						 this.saveUnicodeMenu,
																						 this.saveUtf8Menu});
			this.saveCodeMenu.Text = "文字コードを指定して保存(&K)";
			// 
			// saveShiftJisMenu
			// 
			this.saveShiftJisMenu.Index = 0;
			this.saveShiftJisMenu.Text = "Shift_JIS(&S)...";
			this.saveShiftJisMenu.Click += new System.EventHandler(this.saveShiftJisMenu_Click);
			// 
			// saveJisMenu
			// 
			this.saveJisMenu.Index = 1;
			this.saveJisMenu.Text = "JIS(&J)...";
			this.saveJisMenu.Click += new System.EventHandler(this.saveJisMenu_Click);
			// 
			// saveEucMenu
			// 
			this.saveEucMenu.Index = 2;
			this.saveEucMenu.Text = "EUC(&E)...";
			this.saveEucMenu.Click += new System.EventHandler(this.saveEucMenu_Click);
			// 
			// saveUnicodeMenu
			// 
			this.saveUnicodeMenu.Index = 3;
			this.saveUnicodeMenu.Text = "Unicode(&U)...";
			this.saveUnicodeMenu.Click += new System.EventHandler(this.saveUnicodeMenu_Click);
			// 
			// saveUtf8Menu
			// 
			this.saveUtf8Menu.Index = 4;
			this.saveUtf8Menu.Text = "UTF-8(&T)...";
			this.saveUtf8Menu.Click += new System.EventHandler(this.saveUtf8Menu_Click);
			// 
			// menuItem27
			// 
			this.menuItem27.Index = 8;
			this.menuItem27.Text = "-";
			// 
			// useTemplateMenu
			// 
			this.useTemplateMenu.Index = 9;
			this.useTemplateMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.newTemplateMenu,
																							this.editTemplateMenu,
																							this.saveTemplateMenu});
			this.useTemplateMenu.Text = "テンプレート(&T)";
			// 
			// newTemplateMenu
			// 
			this.newTemplateMenu.Index = 0;
			this.newTemplateMenu.Text = "テンプレートを使用して新規作成(&T)...";
			this.newTemplateMenu.Click += new System.EventHandler(this.templateMenu_Click);
			// 
			// editTemplateMenu
			// 
			this.editTemplateMenu.Index = 1;
			this.editTemplateMenu.Text = "テンプレートの編集(&E)...";
			this.editTemplateMenu.Click += new System.EventHandler(this.editTemplateMenu_Click);
			// 
			// saveTemplateMenu
			// 
			this.saveTemplateMenu.Index = 2;
			this.saveTemplateMenu.Text = "テンプレートとして保存(&S)...";
			this.saveTemplateMenu.Click += new System.EventHandler(this.saveTemplateMenu_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.Index = 10;
			this.menuItem9.Text = "-";
			// 
			// pageSetupMenu
			// 
			this.pageSetupMenu.Index = 11;
			this.pageSetupMenu.Text = "ページ設定(&U)...";
			this.pageSetupMenu.Click += new System.EventHandler(this.pageSetupMenu_Click);
			// 
			// previewMenu
			// 
			this.previewMenu.Index = 12;
			this.previewMenu.Text = "印刷プレビュー(&V)...";
			this.previewMenu.Click += new System.EventHandler(this.previewMenu_Click);
			// 
			// printMenu
			// 
			this.printMenu.Index = 13;
			this.printMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
			this.printMenu.Text = "印刷(&P)...";
			this.printMenu.Click += new System.EventHandler(this.printMenu_Click);
			// 
			// menuItem24
			// 
			this.menuItem24.Index = 14;
			this.menuItem24.Text = "-";
			// 
			// lastFileMenu
			// 
			this.lastFileMenu.Index = 15;
			this.lastFileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.lastFile1Menu,
																						 this.lastFile2Menu,
																						 this.lastFile3Menu,
																						 this.lastFile4Menu,
																						 this.lastFile5Menu,
																						 this.menuItem32,
																						 this.clearFileListMenu});
			this.lastFileMenu.Text = "最近開いたファイル(&F)";
			// 
			// lastFile1Menu
			// 
			this.lastFile1Menu.Index = 0;
			this.lastFile1Menu.Text = "&1";
			// 
			// lastFile2Menu
			// 
			this.lastFile2Menu.Index = 1;
			this.lastFile2Menu.Text = "&2";
			// 
			// lastFile3Menu
			// 
			this.lastFile3Menu.Index = 2;
			this.lastFile3Menu.Text = "&3";
			// 
			// lastFile4Menu
			// 
			this.lastFile4Menu.Index = 3;
			this.lastFile4Menu.Text = "&4";
			// 
			// lastFile5Menu
			// 
			this.lastFile5Menu.Index = 4;
			this.lastFile5Menu.Text = "&5";
			// 
			// menuItem32
			// 
			this.menuItem32.Index = 5;
			this.menuItem32.Text = "-";
			// 
			// clearFileListMenu
			// 
			this.clearFileListMenu.Index = 6;
			this.clearFileListMenu.Text = "履歴をクリア(&C)";
			this.clearFileListMenu.Click += new System.EventHandler(this.clearFileListMenu_Click);
			// 
			// lastFolderMenu
			// 
			this.lastFolderMenu.Index = 16;
			this.lastFolderMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.lastFolder1Menu,
																						   this.lastFolder2Menu,
																						   this.lastFolder3Menu,
																						   this.lastFolder4Menu,
																						   this.lastFolder5Menu,
																						   this.menuItem39,
																						   this.clearFolderListMenu});
			this.lastFolderMenu.Text = "最近開いたフォルダ(&D)";
			// 
			// lastFolder1Menu
			// 
			this.lastFolder1Menu.Index = 0;
			this.lastFolder1Menu.Text = "&1";
			// 
			// lastFolder2Menu
			// 
			this.lastFolder2Menu.Index = 1;
			this.lastFolder2Menu.Text = "&2";
			// 
			// lastFolder3Menu
			// 
			this.lastFolder3Menu.Index = 2;
			this.lastFolder3Menu.Text = "&3";
			// 
			// lastFolder4Menu
			// 
			this.lastFolder4Menu.Index = 3;
			this.lastFolder4Menu.Text = "&4";
			// 
			// lastFolder5Menu
			// 
			this.lastFolder5Menu.Index = 4;
			this.lastFolder5Menu.Text = "&5";
			// 
			// menuItem39
			// 
			this.menuItem39.Index = 5;
			this.menuItem39.Text = "-";
			// 
			// clearFolderListMenu
			// 
			this.clearFolderListMenu.Index = 6;
			this.clearFolderListMenu.Text = "履歴をクリア(&C)";
			this.clearFolderListMenu.Click += new System.EventHandler(this.clearFolderListMenu_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Index = 17;
			this.menuItem12.Text = "-";
			// 
			// executeMenu
			// 
			this.executeMenu.Index = 18;
			this.executeMenu.Text = "別のめもすけを起動(&E)...";
			this.executeMenu.Click += new System.EventHandler(this.executeMenu_Click);
			// 
			// menuItem19
			// 
			this.menuItem19.Index = 19;
			this.menuItem19.Text = "-";
			// 
			// endMenu
			// 
			this.endMenu.Index = 20;
			this.endMenu.Text = "めもすけの終了(&X)";
			this.endMenu.Click += new System.EventHandler(this.endMenu_Click);
			// 
			// editMenu
			// 
			this.editMenu.Index = 1;
			this.editMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.undoMenu,
																					 this.redoMenu,
																					 this.menuItem4,
																					 this.cutMenu,
																					 this.copyMenu,
																					 this.pasteMenu,
																					 this.deleteMenu,
																					 this.menuItem11,
																					 this.selectAllMenu,
																					 this.menuItem14,
																					 this.findReplaceMenu,
																					 this.menuItem17,
																					 this.stockMenu,
																					 this.changeMenu});
			this.editMenu.Text = "編集(&E)";
			this.editMenu.Popup += new System.EventHandler(this.editMenu_Popup);
			// 
			// undoMenu
			// 
			this.undoMenu.Index = 0;
			this.undoMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			this.undoMenu.Text = "元に戻す(&U)";
			this.undoMenu.Click += new System.EventHandler(this.undoMenu_Click);
			// 
			// redoMenu
			// 
			this.redoMenu.Index = 1;
			this.redoMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
			this.redoMenu.Text = "やり直し(&R)";
			this.redoMenu.Click += new System.EventHandler(this.redoMenu_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Index = 2;
			this.menuItem4.Text = "-";
			// 
			// cutMenu
			// 
			this.cutMenu.Index = 3;
			this.cutMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
			this.cutMenu.Text = "切り取り(&T)";
			this.cutMenu.Click += new System.EventHandler(this.cutMenu_Click);
			// 
			// copyMenu
			// 
			this.copyMenu.Index = 4;
			this.copyMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
			this.copyMenu.Text = "コピー(&C)";
			this.copyMenu.Click += new System.EventHandler(this.copyMenu_Click);
			// 
			// pasteMenu
			// 
			this.pasteMenu.Index = 5;
			this.pasteMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
			this.pasteMenu.Text = "貼り付け(&P)";
			this.pasteMenu.Click += new System.EventHandler(this.pasteMenu_Click);
			// 
			// deleteMenu
			// 
			this.deleteMenu.Index = 6;
			this.deleteMenu.Shortcut = System.Windows.Forms.Shortcut.Del;
			this.deleteMenu.Text = "削除(&D)";
			this.deleteMenu.Click += new System.EventHandler(this.deleteMenu_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Index = 7;
			this.menuItem11.Text = "-";
			// 
			// selectAllMenu
			// 
			this.selectAllMenu.Index = 8;
			this.selectAllMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.selectAllMenu.Text = "すべて選択(&A)";
			this.selectAllMenu.Click += new System.EventHandler(this.selectAllMenu_Click);
			// 
			// menuItem14
			// 
			this.menuItem14.Index = 9;
			this.menuItem14.Text = "-";
			// 
			// findReplaceMenu
			// 
			this.findReplaceMenu.Index = 10;
			this.findReplaceMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.findMenu,
																							 this.replaceMenu});
			this.findReplaceMenu.Text = "検索と置換(&F)";
			// 
			// findMenu
			// 
			this.findMenu.Index = 0;
			this.findMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
			this.findMenu.Text = "検索(&F)...";
			this.findMenu.Click += new System.EventHandler(this.findMenu_Click);
			// 
			// replaceMenu
			// 
			this.replaceMenu.Index = 1;
			this.replaceMenu.Shortcut = System.Windows.Forms.Shortcut.CtrlH;
			this.replaceMenu.Text = "置換(&R)...";
			this.replaceMenu.Click += new System.EventHandler(this.replaceMenu_Click);
			// 
			// menuItem17
			// 
			this.menuItem17.Index = 11;
			this.menuItem17.Text = "-";
			// 
			// stockMenu
			// 
			this.stockMenu.Index = 12;
			this.stockMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.insertDateMenu,
																					  this.stock1Menu,
																					  this.stock2Menu,
																					  this.stock3Menu,
																					  this.stock4Menu,
																					  this.stock5Menu,
																					  this.stockSepMenu,
																					  this.stockEditMenu});
			this.stockMenu.Text = "定型文字列の挿入(&I)";
			// 
			// insertDateMenu
			// 
			this.insertDateMenu.Index = 0;
			this.insertDateMenu.Shortcut = System.Windows.Forms.Shortcut.F9;
			this.insertDateMenu.Text = "&0\u3000[ 日付と時刻 ]";
			this.insertDateMenu.Click += new System.EventHandler(this.insertDateMenu_Click);
			// 
			// stock1Menu
			// 
			this.stock1Menu.Index = 1;
			this.stock1Menu.Shortcut = System.Windows.Forms.Shortcut.F1;
			this.stock1Menu.Text = "&1";
			// 
			// stock2Menu
			// 
			this.stock2Menu.Index = 2;
			this.stock2Menu.Shortcut = System.Windows.Forms.Shortcut.F2;
			this.stock2Menu.Text = "&2";
			// 
			// stock3Menu
			// 
			this.stock3Menu.Index = 3;
			this.stock3Menu.Shortcut = System.Windows.Forms.Shortcut.F3;
			this.stock3Menu.Text = "&3";
			// 
			// stock4Menu
			// 
			this.stock4Menu.Index = 4;
			this.stock4Menu.Shortcut = System.Windows.Forms.Shortcut.F4;
			this.stock4Menu.Text = "&4";
			// 
			// stock5Menu
			// 
			this.stock5Menu.Index = 5;
			this.stock5Menu.Shortcut = System.Windows.Forms.Shortcut.F5;
			this.stock5Menu.Text = "&5";
			// 
			// stockSepMenu
			// 
			this.stockSepMenu.Index = 6;
			this.stockSepMenu.Text = "-";
			// 
			// stockEditMenu
			// 
			this.stockEditMenu.Index = 7;
			this.stockEditMenu.Text = "追加・編集(&E)...";
			this.stockEditMenu.Click += new System.EventHandler(this.stockEditMenu_Click);
			// 
			// changeMenu
			// 
			this.changeMenu.Index = 13;
			this.changeMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.narrowMenu,
																						this.wideMenu,
																						this.menuItem15,
																						this.smallMenu,
																						this.capitalMenu,
																						this.menuItem2,
																						this.brMenu,
																						this.menuItem20,
																						this.linkMenu});
			this.changeMenu.Shortcut = System.Windows.Forms.Shortcut.None;
			this.changeMenu.Text = "変換(&V)";
			// 
			// narrowMenu
			// 
			this.narrowMenu.Index = 0;
			this.narrowMenu.Text = "半角にする(&N)";
			this.narrowMenu.Click += new System.EventHandler(this.narrowMenu_Click);
			// 
			// wideMenu
			// 
			this.wideMenu.Index = 1;
			this.wideMenu.Text = "全角にする(&W)";
			this.wideMenu.Click += new System.EventHandler(this.wideMenu_Click);
			// 
			// menuItem15
			// 
			this.menuItem15.Index = 2;
			this.menuItem15.Text = "-";
			// 
			// smallMenu
			// 
			this.smallMenu.Index = 3;
			this.smallMenu.Text = "小文字にする(&S)";
			this.smallMenu.Click += new System.EventHandler(this.smallMenu_Click);
			// 
			// capitalMenu
			// 
			this.capitalMenu.Index = 4;
			this.capitalMenu.Text = "大文字にする(&C)";
			this.capitalMenu.Click += new System.EventHandler(this.capitalMenu_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 5;
			this.menuItem2.Text = "-";
			// 
			// brMenu
			// 
			this.brMenu.Index = 6;
			this.brMenu.Text = "行末に <BR> をつける(&B)";
			this.brMenu.Click += new System.EventHandler(this.brMenu_Click);
			// 
			// menuItem20
			// 
			this.menuItem20.Index = 7;
			this.menuItem20.Text = "-";
			// 
			// linkMenu
			// 
			this.linkMenu.Index = 8;
			this.linkMenu.Text = "リンクに変換してブラウザで開く(&L)...";
			this.linkMenu.Click += new System.EventHandler(this.linkMenu_Click);
			// 
			// viewMenu
			// 
			this.viewMenu.Index = 2;
			this.viewMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.topMostMenu,
																					 this.menuItem28,
																					 this.transparencyMenu,
																					 this.menuItem1,
																					 this.opacityMenu,
																					 this.releaseOpacityMenu,
																					 this.menuItem10,
																					 this.fontSettingMenu,
																					 this.menuItem31,
																					 this.wordWrapMenu,
																					 this.menuItem18,
																					 this.openHtmlMenu,
																					 this.openHtmlBrMenu});
			this.viewMenu.Text = "表示(&V)";
			// 
			// topMostMenu
			// 
			this.topMostMenu.Index = 0;
			this.topMostMenu.Text = "常に前面に表示する(&T)";
			this.topMostMenu.Click += new System.EventHandler(this.topMostMenu_Click);
			// 
			// menuItem28
			// 
			this.menuItem28.Index = 1;
			this.menuItem28.Text = "-";
			// 
			// transparencyMenu
			// 
			this.transparencyMenu.Index = 2;
			this.transparencyMenu.Text = "入力領域を透明にする(&I)";
			this.transparencyMenu.Click += new System.EventHandler(this.transparencyMenu_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 3;
			this.menuItem1.Text = "-";
			// 
			// opacityMenu
			// 
			this.opacityMenu.Index = 4;
			this.opacityMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.per10Menu,
																						this.per20Menu,
																						this.per30Menu,
																						this.per40Menu,
																						this.per50Menu});
			this.opacityMenu.Text = "フォームを半透明にする(&O)";
			this.opacityMenu.Click += new System.EventHandler(this.opacityMenu_Click);
			// 
			// per10Menu
			// 
			this.per10Menu.Index = 0;
			this.per10Menu.RadioCheck = true;
			this.per10Menu.Text = "&10 %";
			this.per10Menu.Click += new System.EventHandler(this.per10Menu_Click);
			// 
			// per20Menu
			// 
			this.per20Menu.Index = 1;
			this.per20Menu.RadioCheck = true;
			this.per20Menu.Text = "&20 %";
			this.per20Menu.Click += new System.EventHandler(this.per20Menu_Click);
			// 
			// per30Menu
			// 
			this.per30Menu.Index = 2;
			this.per30Menu.RadioCheck = true;
			this.per30Menu.Text = "&30 %";
			this.per30Menu.Click += new System.EventHandler(this.per30Menu_Click);
			// 
			// per40Menu
			// 
			this.per40Menu.Index = 3;
			this.per40Menu.RadioCheck = true;
			this.per40Menu.Text = "&40 %";
			this.per40Menu.Click += new System.EventHandler(this.per40Menu_Click);
			// 
			// per50Menu
			// 
			this.per50Menu.Index = 4;
			this.per50Menu.RadioCheck = true;
			this.per50Menu.Text = "&50 %";
			this.per50Menu.Click += new System.EventHandler(this.per50Menu_Click);
			// 
			// releaseOpacityMenu
			// 
			this.releaseOpacityMenu.Enabled = false;
			this.releaseOpacityMenu.Index = 5;
			this.releaseOpacityMenu.Text = "フォームの半透明を解除する(&R)";
			this.releaseOpacityMenu.Click += new System.EventHandler(this.releaseOpacityMenu_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.Index = 6;
			this.menuItem10.Text = "-";
			// 
			// fontSettingMenu
			// 
			this.fontSettingMenu.Enabled = false;
			this.fontSettingMenu.Index = 7;
			this.fontSettingMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.tempBlackMenu,
																							this.tempWhiteMenu,
																							this.tempReverseMenu,
																							this.tempSameMenu,
																							this.tempUserMenu,
																							this.menuItem41,
																							this.tempBoldMenu});
			this.fontSettingMenu.Text = "一時的にフォントの色を変更する(&C)";
			// 
			// tempBlackMenu
			// 
			this.tempBlackMenu.Index = 0;
			this.tempBlackMenu.Text = "黒(&K)";
			this.tempBlackMenu.Click += new System.EventHandler(this.tempBlackMenu_Click);
			// 
			// tempWhiteMenu
			// 
			this.tempWhiteMenu.Index = 1;
			this.tempWhiteMenu.Text = "白(&W)";
			this.tempWhiteMenu.Click += new System.EventHandler(this.tempWhiteMenu_Click);
			// 
			// tempReverseMenu
			// 
			this.tempReverseMenu.Index = 2;
			this.tempReverseMenu.Text = "反転色(&R)";
			this.tempReverseMenu.Click += new System.EventHandler(this.tempReverseMenu_Click);
			// 
			// tempSameMenu
			// 
			this.tempSameMenu.Index = 3;
			this.tempSameMenu.Text = "不透明時と同じ(&D)";
			this.tempSameMenu.Click += new System.EventHandler(this.tempSameMenu_Click);
			// 
			// tempUserMenu
			// 
			this.tempUserMenu.Index = 4;
			this.tempUserMenu.Text = "その他の色(&U)";
			this.tempUserMenu.Click += new System.EventHandler(this.tempUserMenu_Click);
			// 
			// menuItem41
			// 
			this.menuItem41.Index = 5;
			this.menuItem41.Text = "-";
			// 
			// tempBoldMenu
			// 
			this.tempBoldMenu.Enabled = false;
			this.tempBoldMenu.Index = 6;
			this.tempBoldMenu.Text = "太字にする(&B)";
			this.tempBoldMenu.Click += new System.EventHandler(this.tempBoldMenu_Click);
			// 
			// menuItem31
			// 
			this.menuItem31.Index = 8;
			this.menuItem31.Text = "-";
			// 
			// wordWrapMenu
			// 
			this.wordWrapMenu.Index = 9;
			this.wordWrapMenu.Text = "右端で折り返す(&W)";
			this.wordWrapMenu.Click += new System.EventHandler(this.wordWrapMenu_Click);
			// 
			// menuItem18
			// 
			this.menuItem18.Index = 10;
			this.menuItem18.Text = "-";
			// 
			// openHtmlMenu
			// 
			this.openHtmlMenu.Index = 11;
			this.openHtmlMenu.Text = "HTMLとしてブラウザで開く(&H)...";
			this.openHtmlMenu.Click += new System.EventHandler(this.openHtmlMenu_Click);
			// 
			// openHtmlBrMenu
			// 
			this.openHtmlBrMenu.Index = 12;
			this.openHtmlBrMenu.Text = "HTMLとしてブラウザで開く（改行を<BR>とする）(&B)...";
			this.openHtmlBrMenu.Click += new System.EventHandler(this.openHtmlBrMenu_Click);
			// 
			// optionMenu
			// 
			this.optionMenu.Index = 3;
			this.optionMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.holdMenu,
																					   this.menuItem29,
																					   this.autoBackupMenu,
																					   this.backupMenu,
																					   this.menuItem3,
																					   this.openBackupMenu,
																					   this.settingBackupMenu});
			this.optionMenu.Text = "バックアップ(&B)";
			// 
			// holdMenu
			// 
			this.holdMenu.Index = 0;
			this.holdMenu.Text = "すぐにバックアップを作成する(&M)";
			this.holdMenu.Click += new System.EventHandler(this.holdMenu_Click);
			// 
			// menuItem29
			// 
			this.menuItem29.Index = 1;
			this.menuItem29.Text = "-";
			// 
			// autoBackupMenu
			// 
			this.autoBackupMenu.Index = 2;
			this.autoBackupMenu.Text = "自動バックアップを使用する(&A)";
			this.autoBackupMenu.Click += new System.EventHandler(this.autoBackupMenu_Click);
			// 
			// backupMenu
			// 
			this.backupMenu.Index = 3;
			this.backupMenu.Text = "上書き保存の前にバックアップを作成する(&C)";
			this.backupMenu.Click += new System.EventHandler(this.backupMenu_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 4;
			this.menuItem3.Text = "-";
			// 
			// openBackupMenu
			// 
			this.openBackupMenu.Index = 5;
			this.openBackupMenu.Text = "バックアップされたファイルを開く(&O)...";
			this.openBackupMenu.Click += new System.EventHandler(this.openBackupMenu_Click);
			// 
			// settingBackupMenu
			// 
			this.settingBackupMenu.Index = 6;
			this.settingBackupMenu.Text = "バックアップの設定(&B)...";
			this.settingBackupMenu.Click += new System.EventHandler(this.settingBackupMenu_Click);
			// 
			// settingMenu
			// 
			this.settingMenu.Index = 4;
			this.settingMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.memosukeSetMenu});
			this.settingMenu.Text = "設定(&S)";
			// 
			// memosukeSetMenu
			// 
			this.memosukeSetMenu.Index = 0;
			this.memosukeSetMenu.Text = "めもすけの設定(&S)...";
			this.memosukeSetMenu.Click += new System.EventHandler(this.memosukeSetMenu_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 5;
			this.menuItem5.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.vgaMenu,
																					  this.svgaMenu,
																					  this.xgaMenu,
																					  this.menuItem26,
																					  this.tasktrayMenu});
			this.menuItem5.Text = "ウィンドウサイズ(W)";
			// 
			// vgaMenu
			// 
			this.vgaMenu.Index = 0;
			this.vgaMenu.Text = "640×480(&V)";
			this.vgaMenu.Click += new System.EventHandler(this.vgaMenu_Click);
			// 
			// svgaMenu
			// 
			this.svgaMenu.Index = 1;
			this.svgaMenu.Text = "800×600(&S)";
			this.svgaMenu.Click += new System.EventHandler(this.svgaMenu_Click);
			// 
			// xgaMenu
			// 
			this.xgaMenu.Index = 2;
			this.xgaMenu.Text = "1024×768(&X)";
			this.xgaMenu.Click += new System.EventHandler(this.xgaMenu_Click);
			// 
			// menuItem26
			// 
			this.menuItem26.Index = 3;
			this.menuItem26.Text = "-";
			// 
			// tasktrayMenu
			// 
			this.tasktrayMenu.Index = 4;
			this.tasktrayMenu.Text = "タスクトレイへ格納(&T)";
			this.tasktrayMenu.Click += new System.EventHandler(this.tasktrayMenu_Click);
			// 
			// helpMenu
			// 
			this.helpMenu.Index = 6;
			this.helpMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.readmeMenu,
																					 this.versionMenu});
			this.helpMenu.Text = "ヘルプ(&H)";
			// 
			// readmeMenu
			// 
			this.readmeMenu.Index = 0;
			this.readmeMenu.Text = "Readmeを表示(&R)...";
			this.readmeMenu.Click += new System.EventHandler(this.readmeMenu_Click);
			// 
			// versionMenu
			// 
			this.versionMenu.Index = 1;
			this.versionMenu.Text = "バージョン情報(&A)...";
			this.versionMenu.Click += new System.EventHandler(this.versionMenu_Click);
			// 
			// statusBar
			// 
			this.statusBar.ContextMenu = this.popMenu;
			this.statusBar.Location = new System.Drawing.Point(0, 399);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.pathPanel,
																						 this.stock1Panel,
																						 this.stock2Panel,
																						 this.stock3Panel,
																						 this.stock4Panel,
																						 this.stock5Panel,
																						 this.textLengthPanel});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(628, 22);
			this.statusBar.TabIndex = 0;
			// 
			// popMenu
			// 
			this.popMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.cutPopup,
																					this.copyPopup,
																					this.pastePopup,
																					this.deletePopup,
																					this.menuItem21,
																					this.selectAllPopup,
																					this.menuItem13,
																					this.findReplacePopup,
																					this.menuItem23,
																					this.stockPopup,
																					this.changePopup});
			this.popMenu.Popup += new System.EventHandler(this.popMenu_Popup);
			// 
			// cutPopup
			// 
			this.cutPopup.Index = 0;
			this.cutPopup.Text = "切り取り(&T)";
			this.cutPopup.Click += new System.EventHandler(this.cutMenu_Click);
			// 
			// copyPopup
			// 
			this.copyPopup.Index = 1;
			this.copyPopup.Text = "コピー(&C)";
			this.copyPopup.Click += new System.EventHandler(this.copyMenu_Click);
			// 
			// pastePopup
			// 
			this.pastePopup.Index = 2;
			this.pastePopup.Text = "貼り付け(&P)";
			this.pastePopup.Click += new System.EventHandler(this.pasteMenu_Click);
			// 
			// deletePopup
			// 
			this.deletePopup.Index = 3;
			this.deletePopup.Text = "削除(&D)";
			this.deletePopup.Click += new System.EventHandler(this.deleteMenu_Click);
			// 
			// menuItem21
			// 
			this.menuItem21.Index = 4;
			this.menuItem21.Text = "-";
			// 
			// selectAllPopup
			// 
			this.selectAllPopup.Index = 5;
			this.selectAllPopup.Text = "すべて選択(&A)";
			this.selectAllPopup.Click += new System.EventHandler(this.selectAllMenu_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Index = 6;
			this.menuItem13.Text = "-";
			// 
			// findReplacePopup
			// 
			this.findReplacePopup.Index = 7;
			this.findReplacePopup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.findPopup,
																							 this.replacePopup});
			this.findReplacePopup.Text = "検索と置換(&F)";
			// 
			// findPopup
			// 
			this.findPopup.Index = 0;
			this.findPopup.Text = "検索(&F)...";
			this.findPopup.Click += new System.EventHandler(this.findMenu_Click);
			// 
			// replacePopup
			// 
			this.replacePopup.Index = 1;
			this.replacePopup.Text = "置換(&R)...";
			this.replacePopup.Click += new System.EventHandler(this.replaceMenu_Click);
			// 
			// menuItem23
			// 
			this.menuItem23.Index = 8;
			this.menuItem23.Text = "-";
			// 
			// stockPopup
			// 
			this.stockPopup.Index = 9;
			this.stockPopup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.insertDatePopup,
																					   this.stock1Popup,
																					   this.stock2Popup,
																					   this.stock3Popup,
																					   this.stock4Popup,
																					   this.stock5Popup,
																					   this.menuItem7,
																					   this.stockEditPopup});
			this.stockPopup.Text = "文字列の挿入(&I)";
			// 
			// insertDatePopup
			// 
			this.insertDatePopup.Index = 0;
			this.insertDatePopup.Text = "&0\u3000[ 日付と時刻 ]";
			this.insertDatePopup.Click += new System.EventHandler(this.insertDateMenu_Click);
			// 
			// stock1Popup
			// 
			this.stock1Popup.Index = 1;
			this.stock1Popup.Text = "&1";
			// 
			// stock2Popup
			// 
			this.stock2Popup.Index = 2;
			this.stock2Popup.Text = "&2";
			// 
			// stock3Popup
			// 
			this.stock3Popup.Index = 3;
			this.stock3Popup.Text = "&3";
			// 
			// stock4Popup
			// 
			this.stock4Popup.Index = 4;
			this.stock4Popup.Text = "&4";
			// 
			// stock5Popup
			// 
			this.stock5Popup.Index = 5;
			this.stock5Popup.Text = "&5";
			// 
			// menuItem7
			// 
			this.menuItem7.Index = 6;
			this.menuItem7.Text = "-";
			// 
			// stockEditPopup
			// 
			this.stockEditPopup.Index = 7;
			this.stockEditPopup.Text = "追加・編集(&E)...";
			this.stockEditPopup.Click += new System.EventHandler(this.stockEditMenu_Click);
			// 
			// changePopup
			// 
			this.changePopup.Index = 10;
			this.changePopup.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.narrowPopup,
																						this.widePopup,
																						this.menuItem22,
																						this.smallPopup,
																						this.capitalPopup,
																						this.menuItem25,
																						this.brPopup,
																						this.menuItem16,
																						this.linkPopup});
			this.changePopup.Text = "変換(&V)";
			// 
			// narrowPopup
			// 
			this.narrowPopup.Index = 0;
			this.narrowPopup.Text = "半角にする(&N)";
			this.narrowPopup.Click += new System.EventHandler(this.narrowMenu_Click);
			// 
			// widePopup
			// 
			this.widePopup.Index = 1;
			this.widePopup.Text = "全角にする(&W)";
			this.widePopup.Click += new System.EventHandler(this.wideMenu_Click);
			// 
			// menuItem22
			// 
			this.menuItem22.Index = 2;
			this.menuItem22.Text = "-";
			// 
			// smallPopup
			// 
			this.smallPopup.Index = 3;
			this.smallPopup.Text = "小文字にする(&S)";
			this.smallPopup.Click += new System.EventHandler(this.smallMenu_Click);
			// 
			// capitalPopup
			// 
			this.capitalPopup.Index = 4;
			this.capitalPopup.Text = "大文字にする(&C)";
			this.capitalPopup.Click += new System.EventHandler(this.capitalMenu_Click);
			// 
			// menuItem25
			// 
			this.menuItem25.Index = 5;
			this.menuItem25.Text = "-";
			// 
			// brPopup
			// 
			this.brPopup.Index = 6;
			this.brPopup.Text = "行末に <BR> をつける(&B)";
			this.brPopup.Click += new System.EventHandler(this.brMenu_Click);
			// 
			// menuItem16
			// 
			this.menuItem16.Index = 7;
			this.menuItem16.Text = "-";
			// 
			// linkPopup
			// 
			this.linkPopup.Index = 8;
			this.linkPopup.Text = "リンクに変換してブラウザで開く(&L)...";
			this.linkPopup.Click += new System.EventHandler(this.linkMenu_Click);
			// 
			// pathPanel
			// 
			this.pathPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.pathPanel.Text = "新規作成";
			this.pathPanel.Width = 64;
			// 
			// stock1Panel
			// 
			this.stock1Panel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stock1Panel.Text = "F1：stock1";
			this.stock1Panel.Width = 107;
			// 
			// stock2Panel
			// 
			this.stock2Panel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stock2Panel.Text = "F2：stock2";
			this.stock2Panel.Width = 107;
			// 
			// stock3Panel
			// 
			this.stock3Panel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stock3Panel.Text = "F3：stock3";
			this.stock3Panel.Width = 107;
			// 
			// stock4Panel
			// 
			this.stock4Panel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stock4Panel.Text = "F4：stock4";
			this.stock4Panel.Width = 107;
			// 
			// stock5Panel
			// 
			this.stock5Panel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.stock5Panel.Text = "F5：stock5";
			this.stock5Panel.Width = 107;
			// 
			// textLengthPanel
			// 
			this.textLengthPanel.Alignment = System.Windows.Forms.HorizontalAlignment.Right;
			this.textLengthPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.textLengthPanel.ToolTipText = "改行も含めた文字数です";
			this.textLengthPanel.Width = 10;
			// 
			// toolBar
			// 
			this.toolBar.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.newTbButton,
																					   this.openTbButton,
																					   this.saveTbButton,
																					   this.toolBarButton1,
																					   this.printTbButton,
																					   this.toolBarButton2,
																					   this.cutTbButton,
																					   this.copyTbButton,
																					   this.pasteTbButton,
																					   this.toolBarButton4,
																					   this.undoTbButton,
																					   this.redoTbButton,
																					   this.toolBarButton5,
																					   this.findTbButton,
																					   this.toolBarButton3,
																					   this.topMostTbButton,
																					   this.transparencyTbButton,
																					   this.opacityTbButton,
																					   this.toolBarButton6,
																					   this.fontSettingTbButton,
																					   this.toolBarButton7,
																					   this.tasktrayTbButton,
																					   this.toolBarButton8,
																					   this.holdTbButton});
			this.toolBar.ContextMenu = this.popMenu;
			this.toolBar.DropDownArrows = true;
			this.toolBar.ImageList = this.imageList;
			this.toolBar.Location = new System.Drawing.Point(0, 0);
			this.toolBar.Name = "toolBar";
			this.toolBar.ShowToolTips = true;
			this.toolBar.Size = new System.Drawing.Size(628, 28);
			this.toolBar.TabIndex = 1;
			this.toolBar.Click += new System.EventHandler(this.toolBar_Click);
			this.toolBar.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar_ButtonClick);
			// 
			// newTbButton
			// 
			this.newTbButton.ImageIndex = 0;
			this.newTbButton.Tag = "new";
			this.newTbButton.ToolTipText = "新規作成";
			// 
			// openTbButton
			// 
			this.openTbButton.ImageIndex = 1;
			this.openTbButton.Tag = "open";
			this.openTbButton.ToolTipText = "開く";
			// 
			// saveTbButton
			// 
			this.saveTbButton.ImageIndex = 2;
			this.saveTbButton.Tag = "save";
			this.saveTbButton.ToolTipText = "保存";
			// 
			// toolBarButton1
			// 
			this.toolBarButton1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// printTbButton
			// 
			this.printTbButton.ImageIndex = 3;
			this.printTbButton.Tag = "print";
			this.printTbButton.ToolTipText = "印刷";
			// 
			// toolBarButton2
			// 
			this.toolBarButton2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// cutTbButton
			// 
			this.cutTbButton.ImageIndex = 6;
			this.cutTbButton.Tag = "cut";
			this.cutTbButton.ToolTipText = "切り取り";
			// 
			// copyTbButton
			// 
			this.copyTbButton.ImageIndex = 7;
			this.copyTbButton.Tag = "copy";
			this.copyTbButton.ToolTipText = "コピー";
			// 
			// pasteTbButton
			// 
			this.pasteTbButton.ImageIndex = 8;
			this.pasteTbButton.Tag = "paste";
			this.pasteTbButton.ToolTipText = "貼り付け";
			// 
			// toolBarButton4
			// 
			this.toolBarButton4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// undoTbButton
			// 
			this.undoTbButton.ImageIndex = 4;
			this.undoTbButton.Tag = "undo";
			this.undoTbButton.ToolTipText = "元に戻す";
			// 
			// redoTbButton
			// 
			this.redoTbButton.ImageIndex = 5;
			this.redoTbButton.Tag = "redo";
			this.redoTbButton.ToolTipText = "やり直し";
			// 
			// toolBarButton5
			// 
			this.toolBarButton5.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// findTbButton
			// 
			this.findTbButton.ImageIndex = 9;
			this.findTbButton.Tag = "find";
			this.findTbButton.ToolTipText = "検索";
			// 
			// toolBarButton3
			// 
			this.toolBarButton3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// topMostTbButton
			// 
			this.topMostTbButton.ImageIndex = 10;
			this.topMostTbButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.topMostTbButton.Tag = "topmost";
			this.topMostTbButton.ToolTipText = "常に前面表示";
			// 
			// transparencyTbButton
			// 
			this.transparencyTbButton.ImageIndex = 11;
			this.transparencyTbButton.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.transparencyTbButton.Tag = "transparency";
			this.transparencyTbButton.ToolTipText = "入力領域を透明化";
			// 
			// opacityTbButton
			// 
			this.opacityTbButton.DropDownMenu = this.popOpacity;
			this.opacityTbButton.ImageIndex = 12;
			this.opacityTbButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.opacityTbButton.Tag = "opacity";
			this.opacityTbButton.ToolTipText = "フォームを半透明化";
			// 
			// popOpacity
			// 
			this.popOpacity.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.opacityPop,
																					   this.releaseOpacityPop});
			// 
			// opacityPop
			// 
			this.opacityPop.Index = 0;
			this.opacityPop.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.per10Pop,
																					   this.per20Pop,
																					   this.per30Pop,
																					   this.per40Pop,
																					   this.per50Pop});
			this.opacityPop.Text = "透明度(&O)";
			// 
			// per10Pop
			// 
			this.per10Pop.Index = 0;
			this.per10Pop.RadioCheck = true;
			this.per10Pop.Text = "&10 %";
			this.per10Pop.Click += new System.EventHandler(this.per10Menu_Click);
			// 
			// per20Pop
			// 
			this.per20Pop.Index = 1;
			this.per20Pop.RadioCheck = true;
			this.per20Pop.Text = "&20 %";
			this.per20Pop.Click += new System.EventHandler(this.per20Menu_Click);
			// 
			// per30Pop
			// 
			this.per30Pop.Index = 2;
			this.per30Pop.RadioCheck = true;
			this.per30Pop.Text = "&30 %";
			this.per30Pop.Click += new System.EventHandler(this.per30Menu_Click);
			// 
			// per40Pop
			// 
			this.per40Pop.Index = 3;
			this.per40Pop.RadioCheck = true;
			this.per40Pop.Text = "&40 %";
			this.per40Pop.Click += new System.EventHandler(this.per40Menu_Click);
			// 
			// per50Pop
			// 
			this.per50Pop.Index = 4;
			this.per50Pop.RadioCheck = true;
			this.per50Pop.Text = "&50 %";
			this.per50Pop.Click += new System.EventHandler(this.per50Menu_Click);
			// 
			// releaseOpacityPop
			// 
			this.releaseOpacityPop.Enabled = false;
			this.releaseOpacityPop.Index = 1;
			this.releaseOpacityPop.Text = "半透明を解除する(&R)";
			this.releaseOpacityPop.Click += new System.EventHandler(this.releaseOpacityMenu_Click);
			// 
			// toolBarButton6
			// 
			this.toolBarButton6.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// fontSettingTbButton
			// 
			this.fontSettingTbButton.DropDownMenu = this.fontSettingPop;
			this.fontSettingTbButton.Enabled = false;
			this.fontSettingTbButton.ImageIndex = 15;
			this.fontSettingTbButton.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.fontSettingTbButton.Tag = "fontSetting";
			this.fontSettingTbButton.ToolTipText = "透明･半透明時のフォント色を一時変更";
			// 
			// fontSettingPop
			// 
			this.fontSettingPop.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							   this.tempBlackPop,
																							   this.tempWhitePop,
																							   this.tempReversePop,
																							   this.tempSamePop,
																							   this.tempUserPop,
																							   this.menuItem36,
																							   this.tempBoldPop});
			// 
			// tempBlackPop
			// 
			this.tempBlackPop.Index = 0;
			this.tempBlackPop.Text = "黒(&K)";
			this.tempBlackPop.Click += new System.EventHandler(this.tempBlackMenu_Click);
			// 
			// tempWhitePop
			// 
			this.tempWhitePop.Index = 1;
			this.tempWhitePop.Text = "白(&W)";
			this.tempWhitePop.Click += new System.EventHandler(this.tempWhiteMenu_Click);
			// 
			// tempReversePop
			// 
			this.tempReversePop.Index = 2;
			this.tempReversePop.Text = "反転色(&R)";
			this.tempReversePop.Click += new System.EventHandler(this.tempReverseMenu_Click);
			// 
			// tempSamePop
			// 
			this.tempSamePop.Index = 3;
			this.tempSamePop.Text = "不透明時と同じ(&D)";
			this.tempSamePop.Click += new System.EventHandler(this.tempSameMenu_Click);
			// 
			// tempUserPop
			// 
			this.tempUserPop.Index = 4;
			this.tempUserPop.Text = "その他の色(&U)";
			this.tempUserPop.Click += new System.EventHandler(this.tempUserMenu_Click);
			// 
			// menuItem36
			// 
			this.menuItem36.Index = 5;
			this.menuItem36.Text = "-";
			// 
			// tempBoldPop
			// 
			this.tempBoldPop.Enabled = false;
			this.tempBoldPop.Index = 6;
			this.tempBoldPop.Text = "太字にする(&B)";
			this.tempBoldPop.Click += new System.EventHandler(this.tempBoldMenu_Click);
			// 
			// toolBarButton7
			// 
			this.toolBarButton7.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// tasktrayTbButton
			// 
			this.tasktrayTbButton.ImageIndex = 13;
			this.tasktrayTbButton.Tag = "tasktray";
			this.tasktrayTbButton.ToolTipText = "タスクトレイへ格納";
			// 
			// toolBarButton8
			// 
			this.toolBarButton8.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			// 
			// holdTbButton
			// 
			this.holdTbButton.ImageIndex = 14;
			this.holdTbButton.Tag = "hold";
			this.holdTbButton.ToolTipText = "すぐにバックアップ作成";
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Lime;
			// 
			// bufferText
			// 
			this.bufferText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bufferText.BackColor = System.Drawing.SystemColors.Control;
			this.bufferText.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.bufferText.DetectUrls = false;
			this.bufferText.ForeColor = System.Drawing.SystemColors.Control;
			this.bufferText.Location = new System.Drawing.Point(612, 8);
			this.bufferText.Name = "bufferText";
			this.bufferText.Size = new System.Drawing.Size(8, 8);
			this.bufferText.TabIndex = 3;
			this.bufferText.TabStop = false;
			this.bufferText.Text = "";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = "text|*.txt";
			// 
			// stockFormTimer
			// 
			this.stockFormTimer.Interval = 500;
			this.stockFormTimer.Tick += new System.EventHandler(this.stockFormTimer_Tick);
			// 
			// autoBackupTimer
			// 
			this.autoBackupTimer.Interval = 60000;
			this.autoBackupTimer.Tick += new System.EventHandler(this.autoBackupTimer_Tick);
			// 
			// backupFormTimer
			// 
			this.backupFormTimer.Interval = 500;
			this.backupFormTimer.Tick += new System.EventHandler(this.backupFormTimer_Tick);
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDocument;
			// 
			// printDocument
			// 
			this.printDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument_BeginPrint);
			this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument_PrintPage);
			// 
			// pageSetupDialog
			// 
			this.pageSetupDialog.Document = this.printDocument;
			// 
			// printPreviewDialog
			// 
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size(0, 0);
			this.printPreviewDialog.ClientSize = new System.Drawing.Size(400, 300);
			this.printPreviewDialog.Document = this.printDocument;
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog.Icon")));
			this.printPreviewDialog.Location = new System.Drawing.Point(388, 91);
			this.printPreviewDialog.MinimumSize = new System.Drawing.Size(375, 250);
			this.printPreviewDialog.Name = "printPreviewDialog";
			this.printPreviewDialog.TransparencyKey = System.Drawing.Color.Empty;
			this.printPreviewDialog.Visible = false;
			// 
			// ddButton
			// 
			this.ddButton.AllowDrop = true;
			this.ddButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ddButton.BackColor = System.Drawing.SystemColors.Control;
			this.ddButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ddButton.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.ddButton.ForeColor = System.Drawing.Color.Gray;
			this.ddButton.Location = new System.Drawing.Point(528, 2);
			this.ddButton.Name = "ddButton";
			this.ddButton.Size = new System.Drawing.Size(96, 24);
			this.ddButton.TabIndex = 5;
			this.ddButton.TabStop = false;
			this.toolTip.SetToolTip(this.ddButton, "ドラッグ＆ドロップされたファイルを開きます");
			this.ddButton.Click += new System.EventHandler(this.ddButton_Click);
			this.ddButton.DragEnter += new System.Windows.Forms.DragEventHandler(this.mainText_DragEnter);
			this.ddButton.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainText_DragDrop);
			// 
			// notifyIcon
			// 
			this.notifyIcon.ContextMenu = this.notifyMenu;
			this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
			this.notifyIcon.Text = "";
			this.notifyIcon.DoubleClick += new System.EventHandler(this.notifyIcon_DoubleClick);
			// 
			// notifyMenu
			// 
			this.notifyMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.viewNotifyMenu,
																					   this.releaseOpacityNotifyMenu,
																					   this.menuItem33,
																					   this.endNotifyMenu});
			this.notifyMenu.Popup += new System.EventHandler(this.notifyMenu_Popup);
			// 
			// viewNotifyMenu
			// 
			this.viewNotifyMenu.Index = 0;
			this.viewNotifyMenu.Text = "表示する(&V)";
			this.viewNotifyMenu.Click += new System.EventHandler(this.viewNotifyMenu_Click);
			// 
			// releaseOpacityNotifyMenu
			// 
			this.releaseOpacityNotifyMenu.Enabled = false;
			this.releaseOpacityNotifyMenu.Index = 1;
			this.releaseOpacityNotifyMenu.Text = "半透明を解除する(&R)";
			this.releaseOpacityNotifyMenu.Click += new System.EventHandler(this.releaseOpacityMenu_Click);
			// 
			// menuItem33
			// 
			this.menuItem33.Index = 2;
			this.menuItem33.Text = "-";
			// 
			// endNotifyMenu
			// 
			this.endNotifyMenu.Index = 3;
			this.endNotifyMenu.Text = "めもすけを終了する(&X)";
			this.endNotifyMenu.Click += new System.EventHandler(this.endNotifyMenu_Click);
			// 
			// rightActivePanel
			// 
			this.rightActivePanel.AllowDrop = true;
			this.rightActivePanel.BackColor = System.Drawing.SystemColors.Control;
			this.rightActivePanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.rightActivePanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.rightActivePanel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.rightActivePanel.Location = new System.Drawing.Point(612, 28);
			this.rightActivePanel.Name = "rightActivePanel";
			this.rightActivePanel.Size = new System.Drawing.Size(16, 371);
			this.rightActivePanel.TabIndex = 6;
			this.rightActivePanel.Click += new System.EventHandler(this.activatePanel_Click);
			this.rightActivePanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.mainText_DragEnter);
			this.rightActivePanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainText_DragDrop);
			this.rightActivePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.activatePanel_MouseMove);
			this.rightActivePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.activatePanel_MouseDown);
			// 
			// leftActivePanel
			// 
			this.leftActivePanel.AllowDrop = true;
			this.leftActivePanel.BackColor = System.Drawing.SystemColors.Control;
			this.leftActivePanel.Cursor = System.Windows.Forms.Cursors.Hand;
			this.leftActivePanel.Dock = System.Windows.Forms.DockStyle.Left;
			this.leftActivePanel.Location = new System.Drawing.Point(0, 28);
			this.leftActivePanel.Name = "leftActivePanel";
			this.leftActivePanel.Size = new System.Drawing.Size(16, 371);
			this.leftActivePanel.TabIndex = 7;
			this.leftActivePanel.Click += new System.EventHandler(this.activatePanel_Click);
			this.leftActivePanel.DragEnter += new System.Windows.Forms.DragEventHandler(this.mainText_DragEnter);
			this.leftActivePanel.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainText_DragDrop);
			this.leftActivePanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.activatePanel_MouseMove);
			this.leftActivePanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.activatePanel_MouseDown);
			// 
			// mainText
			// 
			this.mainText.AcceptsTab = true;
			this.mainText.AllowDrop = true;
			this.mainText.BackColor = System.Drawing.Color.White;
			this.mainText.ContextMenu = this.popMenu;
			this.mainText.DetectUrls = false;
			this.mainText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainText.Font = new System.Drawing.Font("ＭＳ ゴシック", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.mainText.ForeColor = System.Drawing.SystemColors.WindowText;
			this.mainText.HideSelection = false;
			this.mainText.Location = new System.Drawing.Point(16, 28);
			this.mainText.Name = "mainText";
			this.mainText.ShowSelectionMargin = true;
			this.mainText.Size = new System.Drawing.Size(596, 371);
			this.mainText.TabIndex = 0;
			this.mainText.Text = "";
			this.mainText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mainText_MouseDown);
			this.mainText.DragDrop += new System.Windows.Forms.DragEventHandler(this.mainText_DragDrop);
			this.mainText.TextChanged += new System.EventHandler(this.mainText_TextChanged);
			this.mainText.DragEnter += new System.Windows.Forms.DragEventHandler(this.mainText_DragEnter);
			this.mainText.VScroll += new System.EventHandler(this.mainText_VScroll);
			this.mainText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.mainText_KeyUp);
			this.mainText.SelectionChanged += new System.EventHandler(this.mainText_SelectionChanged);
			// 
			// Form1
			// 
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(628, 421);
			this.Controls.Add(this.mainText);
			this.Controls.Add(this.leftActivePanel);
			this.Controls.Add(this.rightActivePanel);
			this.Controls.Add(this.ddButton);
			this.Controls.Add(this.bufferText);
			this.Controls.Add(this.toolBar);
			this.Controls.Add(this.statusBar);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu;
			this.Name = "Form1";
			this.Text = MessageTitle;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.Closed += new System.EventHandler(this.Form1_Closed);
			((System.ComponentModel.ISupportInitialize)(this.pathPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stock1Panel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stock2Panel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stock3Panel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stock4Panel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.stock5Panel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textLengthPanel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
