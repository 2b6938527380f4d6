/*
 * Holds the declarations for the main editor window. There are Win32 imports for SendMessage and
 * the caret functions, and the designer-built menus, popup menus, toolbar buttons, status panels,
 * dialogs and timers. The rest is editor state: the text encoding, recent files and folders, five
 * stock texts, search words, backup settings, colors, window placement and printing. The
 * constructor only calls InitializeComponent, and Dispose releases the designer component
 * container before the base form. Several fields are public, and mainForm and cmdArgs are static,
 * so code outside the instance can read and change them.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace memoSuke
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// A compile-time constant, so any use of it is baked in where it is compiled; changing it
		/// means rebuilding every caller.
		/// </summary>
		private const string MessageTitle = "めもすけ";

		/// <summary>
		/// Binds the ANSI export SendMessageA. SendMessage blocks until the target window procedure
		/// has handled the message, and its return value is that procedure's result.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="SendMessageA")] private static extern uint SendMessage(IntPtr hWnd,uint wMsg,uint wParam,uint lParam); 
		/// <summary>
		/// Win32 CreateCaret gives the window a caret of cx by cy pixels, drawn from bitmap hbm or
		/// as a solid block when hbm is zero. It replaces any caret the thread already owns, so a
		/// caret created here must come before ShowCaret.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="CreateCaret")] public static extern int CreateCaret(IntPtr hwnd,IntPtr hbm,int cx,int cy); 
		/// <summary>
		/// Win32 ShowCaret only shows a caret that already exists for hwnd, and hide calls nest, so
		/// one ShowCaret per HideCaret is needed before the caret appears again.
		/// </summary>
		[DllImport("user32.dll", EntryPoint="ShowCaret")] public static extern int ShowCaret(IntPtr hwnd); 
		/// <summary>
		/// 0x0400 is WM_USER, so this works out to 0x0400 + 120 = 0x0478, which is 1144 decimal,
		/// the rich edit EM_SETLANGOPTIONS message that goes to a RichTextBox handle through
		/// SendMessage.
		/// </summary>
		private const uint EM_SETLANGOPTIONS = 0x0400 + 120;

		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem fileMenu;
		private System.Windows.Forms.MenuItem newMenu;
		private System.Windows.Forms.MenuItem openMenu;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem saveMenu;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem pageSetupMenu;
		private System.Windows.Forms.MenuItem printMenu;
		private System.Windows.Forms.MenuItem endMenu;
		private System.Windows.Forms.MenuItem editMenu;
		private System.Windows.Forms.MenuItem undoMenu;
		private System.Windows.Forms.MenuItem redoMenu;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem cutMenu;
		private System.Windows.Forms.MenuItem copyMenu;
		private System.Windows.Forms.MenuItem pasteMenu;
		private System.Windows.Forms.MenuItem deleteMenu;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem selectAllMenu;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.Windows.Forms.MenuItem changeMenu;
		private System.Windows.Forms.MenuItem brMenu;
		private System.Windows.Forms.MenuItem viewMenu;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem20;
		private System.Windows.Forms.MenuItem linkMenu;
		private System.Windows.Forms.MenuItem optionMenu;
		private System.Windows.Forms.MenuItem openBackupMenu;
		private System.Windows.Forms.MenuItem helpMenu;
		private System.Windows.Forms.MenuItem readmeMenu;
		private System.Windows.Forms.MenuItem versionMenu;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.ToolBar toolBar;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolBarButton newTbButton;
		private System.Windows.Forms.ToolBarButton openTbButton;
		private System.Windows.Forms.ToolBarButton saveTbButton;
		private System.Windows.Forms.ToolBarButton toolBarButton1;
		private System.Windows.Forms.ToolBarButton printTbButton;
		private System.Windows.Forms.ToolBarButton toolBarButton2;
		private System.Windows.Forms.ToolBarButton cutTbButton;
		private System.Windows.Forms.ToolBarButton copyTbButton;
		private System.Windows.Forms.ToolBarButton pasteTbButton;
		private System.Windows.Forms.ToolBarButton toolBarButton4;
		private System.Windows.Forms.ToolBarButton undoTbButton;
		private System.Windows.Forms.ToolBarButton redoTbButton;
		private System.Windows.Forms.ToolBarButton toolBarButton5;
		private System.Windows.Forms.ToolBarButton findTbButton;
		/// <summary>
		/// Public, unlike most controls here, so other classes can reach this rich text box
		/// directly.
		/// </summary>
		public System.Windows.Forms.RichTextBox bufferText;
		private System.Windows.Forms.StatusBarPanel pathPanel;
		private System.Windows.Forms.StatusBarPanel stock1Panel;
		private System.Windows.Forms.StatusBarPanel stock2Panel;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.StatusBarPanel stock3Panel;
		private System.Windows.Forms.MenuItem saveAsMenu;
		private System.Windows.Forms.StatusBarPanel stock4Panel;
		private System.Windows.Forms.StatusBarPanel stock5Panel;
		private System.Windows.Forms.MenuItem transparencyMenu;
		private System.Windows.Forms.ContextMenu popMenu;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.ToolBarButton toolBarButton3;
		private System.Windows.Forms.ToolBarButton transparencyTbButton;
		private System.Windows.Forms.ToolBarButton topMostTbButton;
		private System.Windows.Forms.Timer stockFormTimer;
		private System.Windows.Forms.MenuItem wordWrapMenu;
		private System.Windows.Forms.ColorDialog colorDialog;
		private System.Windows.Forms.MenuItem autoBackupMenu;
		private System.Windows.Forms.MenuItem backupMenu;
		private System.Windows.Forms.Timer autoBackupTimer;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.Timer backupFormTimer;
		private System.Windows.Forms.MenuItem pastePopup;
		private System.Windows.Forms.MenuItem cutPopup;
		private System.Windows.Forms.MenuItem copyPopup;
		private System.Windows.Forms.MenuItem deletePopup;
		private System.Windows.Forms.MenuItem menuItem21;
		private System.Windows.Forms.MenuItem selectAllPopup;
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem changePopup;
		private System.Windows.Forms.MenuItem brPopup;
		private System.Windows.Forms.MenuItem linkPopup;
		private System.Windows.Forms.MenuItem menuItem16;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem15;
		private System.Windows.Forms.MenuItem wideMenu;
		private System.Windows.Forms.MenuItem narrowMenu;
		private System.Windows.Forms.MenuItem capitalMenu;
		private System.Windows.Forms.MenuItem smallMenu;
		private System.Windows.Forms.MenuItem capitalPopup;
		private System.Windows.Forms.MenuItem smallPopup;
		private System.Windows.Forms.MenuItem menuItem22;
		private System.Windows.Forms.MenuItem widePopup;
		private System.Windows.Forms.MenuItem narrowPopup;
		private System.Windows.Forms.MenuItem menuItem25;
		private System.Windows.Forms.MenuItem stockMenu;
		private System.Windows.Forms.MenuItem stockEditMenu;
		private System.Windows.Forms.MenuItem stock1Menu;
		private System.Windows.Forms.MenuItem stock2Menu;
		private System.Windows.Forms.MenuItem stock3Menu;
		private System.Windows.Forms.MenuItem stock4Menu;
		private System.Windows.Forms.MenuItem stock5Menu;
		private System.Windows.Forms.MenuItem stockSepMenu;
		private System.Windows.Forms.MenuItem menuItem17;
		private System.Windows.Forms.MenuItem stockPopup;
		private System.Windows.Forms.MenuItem stock1Popup;
		private System.Windows.Forms.MenuItem stock2Popup;
		private System.Windows.Forms.MenuItem stock3Popup;
		private System.Windows.Forms.MenuItem stock4Popup;
		private System.Windows.Forms.MenuItem stock5Popup;
		private System.Windows.Forms.MenuItem topMostMenu;
		private System.Windows.Forms.StatusBarPanel textLengthPanel;
		private System.Windows.Forms.MenuItem executeMenu;
		private System.Windows.Forms.MenuItem menuItem19;
		private System.Windows.Forms.MenuItem openShiftJisMenu;
		private System.Windows.Forms.MenuItem openJisMenu;
		private System.Windows.Forms.MenuItem openEucMenu;
		private System.Windows.Forms.MenuItem openUnicodeMenu;
		private System.Windows.Forms.MenuItem openUtf8Menu;
		private System.Windows.Forms.MenuItem menuItem18;
		private System.Windows.Forms.MenuItem openHtmlMenu;
		private System.Windows.Forms.MenuItem openHtmlBrMenu;
		private System.Windows.Forms.MenuItem openCodeMenu;
		private System.Windows.Forms.MenuItem saveCodeMenu;
		private System.Windows.Forms.MenuItem saveShiftJisMenu;
		private System.Windows.Forms.MenuItem saveJisMenu;
		private System.Windows.Forms.MenuItem saveEucMenu;
		private System.Windows.Forms.MenuItem saveUnicodeMenu;
		private System.Windows.Forms.MenuItem saveUtf8Menu;
		private System.Windows.Forms.MenuItem menuItem8;
		private PrintDialog printDialog;
		private PrintDocument printDocument;
		private PageSetupDialog pageSetupDialog;
		private MenuItem previewMenu;
		private PrintPreviewDialog printPreviewDialog;
		private MenuItem menuItem24;
		private MenuItem lastFile1Menu;
		private MenuItem lastFile2Menu;
		private MenuItem lastFile3Menu;
		private MenuItem lastFile4Menu;
		private MenuItem lastFile5Menu;
		private MenuItem menuItem32;
		private MenuItem clearFileListMenu;
		private MenuItem menuItem39;
		private MenuItem clearFolderListMenu;
		private MenuItem lastFolder1Menu;
		private MenuItem lastFolder2Menu;
		private MenuItem lastFolder3Menu;
		private MenuItem lastFolder4Menu;
		private MenuItem lastFolder5Menu;
		private MenuItem menuItem12;
		private MenuItem lastFileMenu;
		private MenuItem lastFolderMenu;
		private MenuItem insertDateMenu;
		private MenuItem insertDatePopup;
		private MenuItem settingBackupMenu;
		private MenuItem findReplaceMenu;
		private MenuItem findMenu;
		private MenuItem replaceMenu;
		private MenuItem makeNewMenu;
		private MenuItem namedNewMenu;
		private MenuItem settingMenu;
		private MenuItem menuItem3;
		private MenuItem templateMenu;
		private MenuItem menuItem5;
		private MenuItem vgaMenu;
		private MenuItem svgaMenu;
		private MenuItem xgaMenu;
		private MenuItem findReplacePopup;
		private MenuItem menuItem23;
		private MenuItem findPopup;
		private MenuItem replacePopup;
		private MenuItem menuItem7;
		private MenuItem stockEditPopup;
		private MenuItem menuItem27;
		private MenuItem useTemplateMenu;
		private MenuItem newTemplateMenu;
		private MenuItem editTemplateMenu;
		private MenuItem saveTemplateMenu;
		private Button ddButton;
		private ToolBarButton opacityTbButton;
		private MenuItem opacityMenu;
		private MenuItem menuItem1;
		private ToolTip toolTip;
		private MenuItem per10Menu;
		private MenuItem per20Menu;
		private MenuItem per30Menu;
		private MenuItem per40Menu;
		private MenuItem per50Menu;
		private MenuItem releaseOpacityMenu;
		private ContextMenu popOpacity;
		private MenuItem opacityPop;
		private MenuItem releaseOpacityPop;
		private MenuItem per10Pop;
		private MenuItem per20Pop;
		private MenuItem per30Pop;
		private MenuItem per40Pop;
		private MenuItem per50Pop;
		private MenuItem holdMenu;
		private MenuItem menuItem29;
		private ToolBarButton toolBarButton7;
		private ToolBarButton holdTbButton;
		private NotifyIcon notifyIcon;
		private MenuItem menuItem26;
		private MenuItem tasktrayMenu;
		private ContextMenu notifyMenu;
		private MenuItem viewNotifyMenu;
		private MenuItem menuItem33;
		private MenuItem endNotifyMenu;
		private ToolBarButton tasktrayTbButton;
		private ToolBarButton toolBarButton8;
		private MenuItem releaseOpacityNotifyMenu;
		private ToolBarButton fontSettingTbButton;
		private ToolBarButton toolBarButton6;
		private ContextMenu fontSettingPop;
		private MenuItem menuItem36;
		private MenuItem tempBlackPop;
		private MenuItem tempWhitePop;
		private MenuItem tempReversePop;
		private MenuItem tempSamePop;
		private MenuItem tempUserPop;
		private MenuItem tempBoldPop;
		private MenuItem menuItem28;
		private MenuItem menuItem31;
		private MenuItem menuItem41;
		private MenuItem fontSettingMenu;
		private MenuItem tempBlackMenu;
		private MenuItem tempWhiteMenu;
		private MenuItem tempReverseMenu;
		private MenuItem tempSameMenu;
		private MenuItem tempUserMenu;
		private MenuItem tempBoldMenu;
		private Panel leftActivePanel;
		/// <summary>
		/// Public like bufferText, so code outside the form can read and edit the main text box.
		/// </summary>
		public RichTextBox mainText;
		private Panel rightActivePanel;
		private MenuItem memosukeSetMenu;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Static, so one slot is shared by every Form1 instance; it stays null until some code
		/// assigns it, and readers must not assume it is set earlier.
		/// </summary>
		public static Form1 mainForm;
		private Form3 stockForm;
		private Form5 backupForm;
		private Form6 findForm;


		private System.Text.Encoding TextEncoding;
		
		private string TextEncode;
		private string ForBackupEncode;

		/// <summary>
		/// Five slots, the same count as lastFile1Menu through lastFile5Menu; elements start as
		/// null rather than empty strings, so readers must check for null.
		/// </summary>
		private string[] LastFilePath = new string[5];
		/// <summary>
		/// Five slots, the same count as lastFolder1Menu through lastFolder5Menu; elements start as
		/// null, unlike StockText.
		/// </summary>
		private string[] LastFolderPath = new string[5];

		/// <summary>
		/// Filled with five empty strings so reading any stock slot gives "" and never null; the
		/// count matches stock1Menu through stock5Menu and the five stock panels.
		/// </summary>
		public string[] StockText = new string[5]{"","","","",""};

		/// <summary>
		/// A non-generic ArrayList, so entries come back as object and need a cast, and nothing
		/// stops non-string values being added.
		/// </summary>
		public System.Collections.ArrayList SearchWords = new System.Collections.ArrayList();

		/// <summary>
		/// Public with a default of "open"; other classes can overwrite it, so its value at any
		/// moment depends on the last writer.
		/// </summary>
		public string OpenTemplateMode = "open";
		public bool FindFormFlag = false;

		/// <summary>
		/// Static and private; it is null until assigned and is shared across all instances.
		/// </summary>
		private static string[] cmdArgs;
		/// <summary>
		/// Starts as an empty string rather than null, so string operations on it are valid before
		/// any setting is loaded.
		/// </summary>
		private string DefaultExtension = "";
		private string DialogInitialDirectory = "";

		/// <summary>
		/// Public and empty by default, so a backup path that was never set shows up as "" rather
		/// than null.
		/// </summary>
		public string BackupPath = "";

		/// <summary>
		/// new PageSettings() takes its defaults from the default printer, so the starting paper
		/// and margins depend on the machine.
		/// </summary>
		private PageSettings PageSet = new PageSettings();


		public Form1()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}


		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is false the call comes from the finalizer, and managed objects such
			// as the component container must not be touched, so they are only released on the
			// true path.
			if( disposing )
			{
				// components stays null if the designer added nothing that needs a container, so
				// the check guards against a NullReferenceException.
				if(components != null)
				{
					// Disposing the container also disposes each component the designer registered
					// in it, such as the timers and dialogs.
					components.Dispose();
				}
			}
			// Runs on both paths, so the base Form always releases its window handle and child
			// controls whatever disposing is.
			base.Dispose( disposing );
		}


		/// <summary>
		/// 設定用クラス
		/// </summary>
		public Setting meSetting;
		/// <summary>
		/// A public int that starts at zero until code sets it.
		/// </summary>
		public int BackupIntervalCount;

		public string DataFolderPath;

		/// <summary>
		/// These four ints start at zero until assigned, so a position or size read before that is
		/// 0.
		/// </summary>
		private int locationX;
		private int locationY;
		private int WidthSize;
		private int HeightSize;

		/// <summary>
		/// No initializer, so these arrays stay null until code fills them with the numbered menu
		/// items; indexing them earlier throws.
		/// </summary>
		MenuItem[] lastFileMenus;
		MenuItem[] lastFolderMenus;

		/// <summary>
		/// Null like the menu arrays above until filled; the five stock menu items and five stock
		/// popups are declared separately, so the main menu and popup arrays each need their own
		/// filling.
		/// </summary>
		MenuItem[] stockMenus;
		MenuItem[] stockPopups;

		/// <summary>
		/// Public, so the settings form can read which tab to open, and the find and replace form
		/// which mode to start in.
		/// </summary>
		public int SelectTab;
		/// <summary>
		/// A plain public int, so it is zero until someone assigns it.
		/// </summary>
		public int ReplaceMode;

		UserColor TempUserColor;
		UserColor LastColor;
		UserColor TempReverseColor;

		/// <summary>
		/// A bool field starts false and a string field starts null until assigned.
		/// </summary>
		bool LastBold;
		string TransOrOpacity;
		string TempFontSetting;

		/// <summary>
		/// Starts false until code sets it.
		/// </summary>
		bool TopMostStateFlag;

		/// <summary>
		/// Point is a struct, so this starts at (0, 0) and is never null.
		/// </summary>
		Point pointMouse;
		/// <summary>
		/// A Font holds a GDI handle, but this field is not in the components container, so Dispose
		/// above does not release it.
		/// </summary>
		private Font mainFont;

		/// <summary>
		/// 一時設定用クラス
		/// </summary>
		public tempSetting temp;

		/// <summary>
		/// Starts null, and PrintPosition starts at 0, until code assigns them.
		/// </summary>
		private string PrintString;
		private int PrintPosition;

	}
}
