/*
 * Settings dialog that loads current values from the shared Form1.mainForm instance (its temp
 * display values and its meSetting stored options) into six tab pages, keeps paired controls in
 * step while the user edits, and writes everything back when OK passes validation. Each color
 * channel is edited through a text box and a scroll bar, whose handlers briefly unhook each
 * other's events. Every change funnels into ChangePreview or ChangePreviewFont, which repaint the
 * preview box and the two sample boxes for the transparent and semi-transparent modes. Several
 * settings round-trip through delimited strings: file types as pipe-separated pairs, font modes as
 * comma-separated fields, and the skin color as R,G,B. Closing is gated by CloseFlag, which OK
 * clears when the color or font input cannot be parsed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace memoSuke
{
	/// <summary>
	/// 設定
	/// </summary>
	public class Form2 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Caption shared by this dialog's title bar, set in Form2_Load, and by every message box
		/// the dialog raises.
		/// </summary>
		private const string MessageTitle = "めもすけ－設定";

		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.TabPage viewPage;
		private System.Windows.Forms.TabPage extensionPage;
		private System.Windows.Forms.TabPage savePage;
		private System.Windows.Forms.ListBox extensionsList;
		private System.Windows.Forms.TextBox shuruiText;
		private System.Windows.Forms.TextBox extensionText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Button registButton;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.FontDialog fontDialog;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.RichTextBox previewText;
		private System.Windows.Forms.Label lblPreview;
		private System.Windows.Forms.CheckBox previewTextCheck;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label9;
		/// <summary>
		/// Each color channel has a scroll bar and a text box (foreground and background × R, G,
		/// B). The designer gives the bars Maximum 286 and LargeChange 32. A WinForms scroll bar
		/// can be scrolled only up to Maximum − LargeChange + 1, and 286 − 32 + 1 = 255, the top of
		/// a color channel.
		/// </summary>
		private System.Windows.Forms.HScrollBar foreRBar;
		private System.Windows.Forms.TextBox foreRText;
		private System.Windows.Forms.HScrollBar foreGBar;
		private System.Windows.Forms.HScrollBar foreBBar;
		private System.Windows.Forms.TextBox foreGText;
		private System.Windows.Forms.TextBox foreBText;
		private System.Windows.Forms.TextBox backBText;
		private System.Windows.Forms.TextBox backGText;
		private System.Windows.Forms.HScrollBar backBBar;
		private System.Windows.Forms.HScrollBar backGBar;
		private System.Windows.Forms.TextBox backRText;
		private System.Windows.Forms.HScrollBar backRBar;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		/// <summary>
		/// Form2_Load fills this with every installed font family. Its selection is copied into
		/// fontNameLabel, and the preview and OK read the name from that label.
		/// </summary>
		private System.Windows.Forms.ListBox fontNameList;
		private System.Windows.Forms.TextBox fontSizeText;
		/// <summary>
		/// Holds boxed float sizes, so a size set through a parsed float, as in
		/// fontSizeText_TextChanged, matches an item by value.
		/// </summary>
		private System.Windows.Forms.ListBox fontSizeList;
		private System.Windows.Forms.Label fontNameLabel;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.CheckBox useAutoBackupCheck;
		private System.Windows.Forms.NumericUpDown intervalNum;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.NumericUpDown savingNum;
		private System.Windows.Forms.Button upButton;
		private System.Windows.Forms.Button downButton;
		private System.Windows.Forms.Button deleteButton;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.CheckBox useBackupCheck;
		private System.Windows.Forms.TabPage settingPage;
		private System.Windows.Forms.CheckBox onIMECheck;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.RadioButton saveRadio;
		private System.Windows.Forms.RadioButton copyRadio;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.RadioButton messageRadio;
		private System.Windows.Forms.Label backupLabel;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button appliButton;
		private System.Windows.Forms.Button defaultAppliButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.CheckBox extensionCheck;
		private System.Windows.Forms.Label extensionCheckText2;
		private System.Windows.Forms.Label extensionCheckText1;
		private System.Windows.Forms.TabPage versionPage;
		private System.Windows.Forms.Label versionLabel;
		private System.Windows.Forms.Label freewareLabel;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.LinkLabel mailLinkLabel;
		private System.Windows.Forms.Label copyRightLabel;
		private System.Windows.Forms.LinkLabel hpLinkLabel;

		/// <summary>
		/// Stays true except after OK finds color or font input it cannot parse. Form2_Closing
		/// cancels any close while it is false, and both OK and Cancel set it back to true.
		/// </summary>
		private bool CloseFlag = true;				// フォームのCloseを許可するかどうかのフラグ
		private System.Windows.Forms.PictureBox iconPicture;
		private System.Windows.Forms.GroupBox groupBox8;
		private System.Windows.Forms.TextBox appPathText;
		private System.Windows.Forms.TextBox backupPathText;
		private System.Windows.Forms.TextBox appliText;
		private System.Windows.Forms.Label label26;

		/// <summary>
		/// Owns toolTip and iconList, which are created with it, and is released in Dispose.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.CheckBox imeCheck;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.NumericUpDown imeCheckNum;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Button semiColonButton;
		/// <summary>
		/// Form2_Load shows image 0 as the program icon on the version page. The images come from
		/// the form's resource file.
		/// </summary>
		private System.Windows.Forms.ImageList iconList;
		private System.Windows.Forms.TabPage transPage;
		private System.Windows.Forms.CheckBox transBoldCheck;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.CheckBox opacityBoldCheck;
		private System.Windows.Forms.TextBox opacityText;
		private System.Windows.Forms.RadioButton opacityNoChangeRadio;
		private System.Windows.Forms.Button opacityUserButton;
		private System.Windows.Forms.RadioButton opacityUserRadio;
		private System.Windows.Forms.RadioButton opacityReverseRadio;
		private System.Windows.Forms.RadioButton opacityWhiteRadio;
		private System.Windows.Forms.RadioButton opacityBlackRadio;
		private System.Windows.Forms.ComboBox opacitySizeCombo;
		private System.Windows.Forms.TextBox transText;
		private System.Windows.Forms.RadioButton transNoChangeRadio;
		private System.Windows.Forms.Button transUserButton;
		private System.Windows.Forms.RadioButton transUserRadio;
		private System.Windows.Forms.RadioButton transReverseRadio;
		private System.Windows.Forms.RadioButton transWhiteRadio;
		private System.Windows.Forms.RadioButton transBlackRadio;
		private System.Windows.Forms.ComboBox transSizeCombo;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.CheckBox transTestCheck;
		private System.Windows.Forms.GroupBox groupBox11;
		private System.Windows.Forms.CheckBox opacityBootCheck;
		private System.Windows.Forms.CheckBox transBootCheck;
		private System.Windows.Forms.CheckBox topmostBootCheck;
		/// <summary>
		/// Hidden label used as storage: its ForeColor holds the user-chosen text color for
		/// transparent mode, read from and written to fields 3–5 of TransFontSetting.
		/// </summary>
		private System.Windows.Forms.Label transUserColorLabel;
		private System.Windows.Forms.ColorDialog colorDialog;
		/// <summary>
		/// Hidden label whose ForeColor stores the user-chosen text color for semi-transparent
		/// mode, read from and written to fields 3–5 of OpacityFontSetting.
		/// </summary>
		private System.Windows.Forms.Label opacityUserColorLabel;
		private System.Windows.Forms.Button opacityMinusButton;
		private System.Windows.Forms.Button opacityPlusButton;
		private System.Windows.Forms.GroupBox groupBox9;
		private System.Windows.Forms.NumericUpDown caretWidthNum;
		private System.Windows.Forms.RadioButton halfCaretRadio;
		private System.Windows.Forms.RadioButton fullCaretRadio;
		private System.Windows.Forms.RadioButton userCaretRadio;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.RadioButton transDefaultRadio;
		private System.Windows.Forms.RadioButton opacityDefaultRadio;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.GroupBox opacityGroup;
		private System.Windows.Forms.GroupBox transGroup;
		/// <summary>
		/// These two radios sit directly on transPage together with transDefaultRadio and
		/// opacityDefaultRadio, so the four form one group. The choice is saved as the seventh
		/// field of TransFontSetting.
		/// </summary>
		private System.Windows.Forms.RadioButton sakiRadio;
		private System.Windows.Forms.RadioButton atoRadio;
		private System.Windows.Forms.Panel versionPanel;
		private System.Windows.Forms.GroupBox omakeGroup;
		private System.Windows.Forms.PictureBox omakePicture;
		private System.Windows.Forms.CheckBox omakeCheck;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Button omakeButton;
		/// <summary>
		/// Index 0 is an empty entry meaning no image. The other entries are image file names found
		/// in the skin folder.
		/// </summary>
		private System.Windows.Forms.ComboBox omakeCombo;
		private System.Windows.Forms.Label omakeLabel;

		/// <summary>
		/// コンストラクター
		/// </summary>
		public Form2()
		{
			// After this call all controls and designer-wired events exist. Saved settings are not
			// shown until the Load event runs Form2_Load.
			InitializeComponent();
		}

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Child components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Base disposal releases the controls and the window handle.
			base.Dispose( disposing );
		}
		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form2));
			this.okButton = new System.Windows.Forms.Button();
			this.cancelButton = new System.Windows.Forms.Button();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.viewPage = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.backBText = new System.Windows.Forms.TextBox();
			this.backGText = new System.Windows.Forms.TextBox();
			this.backBBar = new System.Windows.Forms.HScrollBar();
			this.backGBar = new System.Windows.Forms.HScrollBar();
			this.backRText = new System.Windows.Forms.TextBox();
			this.backRBar = new System.Windows.Forms.HScrollBar();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.foreBText = new System.Windows.Forms.TextBox();
			this.foreGText = new System.Windows.Forms.TextBox();
			this.foreBBar = new System.Windows.Forms.HScrollBar();
			this.foreGBar = new System.Windows.Forms.HScrollBar();
			this.foreRText = new System.Windows.Forms.TextBox();
			this.foreRBar = new System.Windows.Forms.HScrollBar();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.previewTextCheck = new System.Windows.Forms.CheckBox();
			this.lblPreview = new System.Windows.Forms.Label();
			this.previewText = new System.Windows.Forms.RichTextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.fontNameLabel = new System.Windows.Forms.Label();
			this.fontSizeList = new System.Windows.Forms.ListBox();
			this.fontSizeText = new System.Windows.Forms.TextBox();
			this.fontNameList = new System.Windows.Forms.ListBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.transPage = new System.Windows.Forms.TabPage();
			this.atoRadio = new System.Windows.Forms.RadioButton();
			this.sakiRadio = new System.Windows.Forms.RadioButton();
			this.label35 = new System.Windows.Forms.Label();
			this.opacityDefaultRadio = new System.Windows.Forms.RadioButton();
			this.transDefaultRadio = new System.Windows.Forms.RadioButton();
			this.label34 = new System.Windows.Forms.Label();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.userCaretRadio = new System.Windows.Forms.RadioButton();
			this.fullCaretRadio = new System.Windows.Forms.RadioButton();
			this.halfCaretRadio = new System.Windows.Forms.RadioButton();
			this.caretWidthNum = new System.Windows.Forms.NumericUpDown();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.opacityBootCheck = new System.Windows.Forms.CheckBox();
			this.transBootCheck = new System.Windows.Forms.CheckBox();
			this.topmostBootCheck = new System.Windows.Forms.CheckBox();
			this.opacityGroup = new System.Windows.Forms.GroupBox();
			this.opacityPlusButton = new System.Windows.Forms.Button();
			this.opacityMinusButton = new System.Windows.Forms.Button();
			this.opacityUserColorLabel = new System.Windows.Forms.Label();
			this.label32 = new System.Windows.Forms.Label();
			this.opacityBoldCheck = new System.Windows.Forms.CheckBox();
			this.opacityText = new System.Windows.Forms.TextBox();
			this.opacityNoChangeRadio = new System.Windows.Forms.RadioButton();
			this.opacityUserButton = new System.Windows.Forms.Button();
			this.opacityUserRadio = new System.Windows.Forms.RadioButton();
			this.opacityReverseRadio = new System.Windows.Forms.RadioButton();
			this.opacityWhiteRadio = new System.Windows.Forms.RadioButton();
			this.opacityBlackRadio = new System.Windows.Forms.RadioButton();
			this.opacitySizeCombo = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.transGroup = new System.Windows.Forms.GroupBox();
			this.transUserColorLabel = new System.Windows.Forms.Label();
			this.transTestCheck = new System.Windows.Forms.CheckBox();
			this.transUserButton = new System.Windows.Forms.Button();
			this.label31 = new System.Windows.Forms.Label();
			this.transNoChangeRadio = new System.Windows.Forms.RadioButton();
			this.transUserRadio = new System.Windows.Forms.RadioButton();
			this.transReverseRadio = new System.Windows.Forms.RadioButton();
			this.transWhiteRadio = new System.Windows.Forms.RadioButton();
			this.transBlackRadio = new System.Windows.Forms.RadioButton();
			this.transSizeCombo = new System.Windows.Forms.ComboBox();
			this.label30 = new System.Windows.Forms.Label();
			this.transBoldCheck = new System.Windows.Forms.CheckBox();
			this.transText = new System.Windows.Forms.TextBox();
			this.savePage = new System.Windows.Forms.TabPage();
			this.backupPathText = new System.Windows.Forms.TextBox();
			this.backupLabel = new System.Windows.Forms.Label();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.useBackupCheck = new System.Windows.Forms.CheckBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.savingNum = new System.Windows.Forms.NumericUpDown();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.intervalNum = new System.Windows.Forms.NumericUpDown();
			this.useAutoBackupCheck = new System.Windows.Forms.CheckBox();
			this.extensionPage = new System.Windows.Forms.TabPage();
			this.semiColonButton = new System.Windows.Forms.Button();
			this.label29 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.extensionCheckText1 = new System.Windows.Forms.Label();
			this.extensionCheckText2 = new System.Windows.Forms.Label();
			this.extensionCheck = new System.Windows.Forms.CheckBox();
			this.deleteButton = new System.Windows.Forms.Button();
			this.downButton = new System.Windows.Forms.Button();
			this.upButton = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.registButton = new System.Windows.Forms.Button();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.extensionText = new System.Windows.Forms.TextBox();
			this.shuruiText = new System.Windows.Forms.TextBox();
			this.extensionsList = new System.Windows.Forms.ListBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.settingPage = new System.Windows.Forms.TabPage();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label27 = new System.Windows.Forms.Label();
			this.imeCheckNum = new System.Windows.Forms.NumericUpDown();
			this.label25 = new System.Windows.Forms.Label();
			this.imeCheck = new System.Windows.Forms.CheckBox();
			this.onIMECheck = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.appliText = new System.Windows.Forms.TextBox();
			this.defaultAppliButton = new System.Windows.Forms.Button();
			this.appliButton = new System.Windows.Forms.Button();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.messageRadio = new System.Windows.Forms.RadioButton();
			this.label21 = new System.Windows.Forms.Label();
			this.copyRadio = new System.Windows.Forms.RadioButton();
			this.saveRadio = new System.Windows.Forms.RadioButton();
			this.versionPage = new System.Windows.Forms.TabPage();
			this.omakeGroup = new System.Windows.Forms.GroupBox();
			this.omakeButton = new System.Windows.Forms.Button();
			this.omakeLabel = new System.Windows.Forms.Label();
			this.omakeCombo = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.omakeCheck = new System.Windows.Forms.CheckBox();
			this.omakePicture = new System.Windows.Forms.PictureBox();
			this.versionPanel = new System.Windows.Forms.Panel();
			this.appPathText = new System.Windows.Forms.TextBox();
			this.iconPicture = new System.Windows.Forms.PictureBox();
			this.mailLinkLabel = new System.Windows.Forms.LinkLabel();
			this.hpLinkLabel = new System.Windows.Forms.LinkLabel();
			this.label22 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.freewareLabel = new System.Windows.Forms.Label();
			this.copyRightLabel = new System.Windows.Forms.Label();
			this.versionLabel = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.fontDialog = new System.Windows.Forms.FontDialog();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.iconList = new System.Windows.Forms.ImageList(this.components);
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.tabControl.SuspendLayout();
			this.viewPage.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.transPage.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.caretWidthNum)).BeginInit();
			this.groupBox11.SuspendLayout();
			this.opacityGroup.SuspendLayout();
			this.transGroup.SuspendLayout();
			this.savePage.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.savingNum)).BeginInit();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.intervalNum)).BeginInit();
			this.extensionPage.SuspendLayout();
			this.settingPage.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imeCheckNum)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.versionPage.SuspendLayout();
			this.omakeGroup.SuspendLayout();
			this.versionPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// okButton
			// 
			this.okButton.Location = new System.Drawing.Point(256, 408);
			this.okButton.Name = "okButton";
			this.okButton.Size = new System.Drawing.Size(96, 32);
			this.okButton.TabIndex = 0;
			this.okButton.Text = "&OK";
			this.okButton.Click += new System.EventHandler(this.okButton_Click);
			// 
			// cancelButton
			// 
			this.cancelButton.Location = new System.Drawing.Point(360, 408);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new System.Drawing.Size(96, 32);
			this.cancelButton.TabIndex = 1;
			this.cancelButton.Text = "キャンセル(&C)";
			this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
			// 
			// tabControl
			// 
			this.tabControl.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.viewPage,
																					 this.transPage,
																					 this.savePage,
																					 this.extensionPage,
																					 this.settingPage,
																					 this.versionPage});
			this.tabControl.Location = new System.Drawing.Point(8, 8);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(448, 392);
			this.tabControl.TabIndex = 2;
			this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
			// 
			// viewPage
			// 
			this.viewPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.groupBox2,
																				   this.previewTextCheck,
																				   this.lblPreview,
																				   this.previewText,
																				   this.groupBox1});
			this.viewPage.Location = new System.Drawing.Point(4, 21);
			this.viewPage.Name = "viewPage";
			this.viewPage.Size = new System.Drawing.Size(440, 367);
			this.viewPage.TabIndex = 0;
			this.viewPage.Text = "文字・背景色";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.backBText,
																					this.backGText,
																					this.backBBar,
																					this.backGBar,
																					this.backRText,
																					this.backRBar,
																					this.label10,
																					this.label11,
																					this.label12,
																					this.label13,
																					this.foreBText,
																					this.foreGText,
																					this.foreBBar,
																					this.foreGBar,
																					this.foreRText,
																					this.foreRBar,
																					this.label9,
																					this.label8,
																					this.label7,
																					this.label6});
			this.groupBox2.Location = new System.Drawing.Point(8, 200);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(208, 160);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "文字色・背景色";
			// 
			// backBText
			// 
			this.backBText.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.backBText.Location = new System.Drawing.Point(168, 136);
			this.backBText.MaxLength = 3;
			this.backBText.Name = "backBText";
			this.backBText.Size = new System.Drawing.Size(32, 19);
			this.backBText.TabIndex = 19;
			this.backBText.Text = "0";
			this.backBText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.backBText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.backBText_MouseDown);
			this.backBText.TextChanged += new System.EventHandler(this.backBText_TextChanged);
			// 
			// backGText
			// 
			this.backGText.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.backGText.Location = new System.Drawing.Point(168, 120);
			this.backGText.MaxLength = 3;
			this.backGText.Name = "backGText";
			this.backGText.Size = new System.Drawing.Size(32, 19);
			this.backGText.TabIndex = 16;
			this.backGText.Text = "0";
			this.backGText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.backGText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.backGText_MouseDown);
			this.backGText.TextChanged += new System.EventHandler(this.backGText_TextChanged);
			// 
			// backBBar
			// 
			this.backBBar.LargeChange = 32;
			this.backBBar.Location = new System.Drawing.Point(24, 136);
			this.backBBar.Maximum = 286;
			this.backBBar.Name = "backBBar";
			this.backBBar.Size = new System.Drawing.Size(144, 16);
			this.backBBar.TabIndex = 18;
			this.backBBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.backBBar_Scroll);
			// 
			// backGBar
			// 
			this.backGBar.LargeChange = 32;
			this.backGBar.Location = new System.Drawing.Point(24, 120);
			this.backGBar.Maximum = 286;
			this.backGBar.Name = "backGBar";
			this.backGBar.Size = new System.Drawing.Size(144, 16);
			this.backGBar.TabIndex = 15;
			this.backGBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.backGBar_Scroll);
			// 
			// backRText
			// 
			this.backRText.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.backRText.Location = new System.Drawing.Point(168, 104);
			this.backRText.MaxLength = 3;
			this.backRText.Name = "backRText";
			this.backRText.Size = new System.Drawing.Size(32, 19);
			this.backRText.TabIndex = 13;
			this.backRText.Text = "0";
			this.backRText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.backRText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.backRText_MouseDown);
			this.backRText.TextChanged += new System.EventHandler(this.backRText_TextChanged);
			// 
			// backRBar
			// 
			this.backRBar.LargeChange = 32;
			this.backRBar.Location = new System.Drawing.Point(24, 104);
			this.backRBar.Maximum = 286;
			this.backRBar.Name = "backRBar";
			this.backRBar.Size = new System.Drawing.Size(144, 16);
			this.backRBar.TabIndex = 12;
			this.backRBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.backRBar_Scroll);
			// 
			// label10
			// 
			this.label10.BackColor = System.Drawing.Color.Blue;
			this.label10.Location = new System.Drawing.Point(8, 136);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(8, 16);
			this.label10.TabIndex = 17;
			// 
			// label11
			// 
			this.label11.BackColor = System.Drawing.Color.Lime;
			this.label11.Location = new System.Drawing.Point(8, 120);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(8, 16);
			this.label11.TabIndex = 14;
			// 
			// label12
			// 
			this.label12.BackColor = System.Drawing.Color.Red;
			this.label12.Location = new System.Drawing.Point(8, 104);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(8, 16);
			this.label12.TabIndex = 11;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(8, 88);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(56, 16);
			this.label13.TabIndex = 10;
			this.label13.Text = "背景色";
			// 
			// foreBText
			// 
			this.foreBText.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.foreBText.Location = new System.Drawing.Point(168, 64);
			this.foreBText.MaxLength = 3;
			this.foreBText.Name = "foreBText";
			this.foreBText.Size = new System.Drawing.Size(32, 19);
			this.foreBText.TabIndex = 9;
			this.foreBText.Text = "0";
			this.foreBText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.foreBText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.foreBText_MouseDown);
			this.foreBText.TextChanged += new System.EventHandler(this.foreBText_TextChanged);
			// 
			// foreGText
			// 
			this.foreGText.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.foreGText.Location = new System.Drawing.Point(168, 48);
			this.foreGText.MaxLength = 3;
			this.foreGText.Name = "foreGText";
			this.foreGText.Size = new System.Drawing.Size(32, 19);
			this.foreGText.TabIndex = 6;
			this.foreGText.Text = "0";
			this.foreGText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.foreGText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.foreGText_MouseDown);
			this.foreGText.TextChanged += new System.EventHandler(this.foreGText_TextChanged);
			// 
			// foreBBar
			// 
			this.foreBBar.LargeChange = 32;
			this.foreBBar.Location = new System.Drawing.Point(24, 64);
			this.foreBBar.Maximum = 286;
			this.foreBBar.Name = "foreBBar";
			this.foreBBar.Size = new System.Drawing.Size(144, 16);
			this.foreBBar.TabIndex = 8;
			this.foreBBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.foreBBar_Scroll);
			// 
			// foreGBar
			// 
			this.foreGBar.LargeChange = 32;
			this.foreGBar.Location = new System.Drawing.Point(24, 48);
			this.foreGBar.Maximum = 286;
			this.foreGBar.Name = "foreGBar";
			this.foreGBar.Size = new System.Drawing.Size(144, 16);
			this.foreGBar.TabIndex = 5;
			this.foreGBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.foreGBar_Scroll);
			// 
			// foreRText
			// 
			this.foreRText.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.foreRText.Location = new System.Drawing.Point(168, 32);
			this.foreRText.MaxLength = 3;
			this.foreRText.Name = "foreRText";
			this.foreRText.Size = new System.Drawing.Size(32, 19);
			this.foreRText.TabIndex = 3;
			this.foreRText.Text = "0";
			this.foreRText.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.foreRText.MouseDown += new System.Windows.Forms.MouseEventHandler(this.foreRText_MouseDown);
			this.foreRText.TextChanged += new System.EventHandler(this.foreRText_TextChanged);
			// 
			// foreRBar
			// 
			this.foreRBar.LargeChange = 32;
			this.foreRBar.Location = new System.Drawing.Point(24, 32);
			this.foreRBar.Maximum = 286;
			this.foreRBar.Name = "foreRBar";
			this.foreRBar.Size = new System.Drawing.Size(144, 16);
			this.foreRBar.TabIndex = 2;
			this.foreRBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.foreRBar_Scroll);
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.Blue;
			this.label9.Location = new System.Drawing.Point(8, 64);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(8, 16);
			this.label9.TabIndex = 7;
			// 
			// label8
			// 
			this.label8.BackColor = System.Drawing.Color.Lime;
			this.label8.Location = new System.Drawing.Point(8, 48);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(8, 16);
			this.label8.TabIndex = 4;
			// 
			// label7
			// 
			this.label7.BackColor = System.Drawing.Color.Red;
			this.label7.Location = new System.Drawing.Point(8, 32);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(8, 16);
			this.label7.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 16);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(56, 16);
			this.label6.TabIndex = 0;
			this.label6.Text = "文字色";
			// 
			// previewTextCheck
			// 
			this.previewTextCheck.Appearance = System.Windows.Forms.Appearance.Button;
			this.previewTextCheck.Location = new System.Drawing.Point(240, 8);
			this.previewTextCheck.Name = "previewTextCheck";
			this.previewTextCheck.Size = new System.Drawing.Size(192, 24);
			this.previewTextCheck.TabIndex = 2;
			this.previewTextCheck.Text = "編集中のテキストでプレビュー(&P)";
			this.previewTextCheck.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.previewTextCheck.CheckedChanged += new System.EventHandler(this.previewTextCheck_CheckedChanged);
			// 
			// lblPreview
			// 
			this.lblPreview.Location = new System.Drawing.Point(8, 16);
			this.lblPreview.Name = "lblPreview";
			this.lblPreview.Size = new System.Drawing.Size(50, 15);
			this.lblPreview.TabIndex = 3;
			this.lblPreview.Text = "プレビュー";
			// 
			// previewText
			// 
			this.previewText.DetectUrls = false;
			this.previewText.Location = new System.Drawing.Point(8, 32);
			this.previewText.Name = "previewText";
			this.previewText.Size = new System.Drawing.Size(424, 160);
			this.previewText.TabIndex = 4;
			this.previewText.Text = "";
			this.previewText.WordWrap = false;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.fontNameLabel,
																					this.fontSizeList,
																					this.fontSizeText,
																					this.fontNameList,
																					this.label5,
																					this.label4});
			this.groupBox1.Location = new System.Drawing.Point(224, 200);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(208, 160);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "フォント";
			// 
			// fontNameLabel
			// 
			this.fontNameLabel.BackColor = System.Drawing.SystemColors.Control;
			this.fontNameLabel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.fontNameLabel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.fontNameLabel.Location = new System.Drawing.Point(8, 32);
			this.fontNameLabel.Name = "fontNameLabel";
			this.fontNameLabel.Size = new System.Drawing.Size(128, 19);
			this.fontNameLabel.TabIndex = 1;
			this.fontNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// fontSizeList
			// 
			this.fontSizeList.IntegralHeight = false;
			this.fontSizeList.ItemHeight = 12;
			this.fontSizeList.Location = new System.Drawing.Point(144, 56);
			this.fontSizeList.Name = "fontSizeList";
			this.fontSizeList.Size = new System.Drawing.Size(56, 96);
			this.fontSizeList.TabIndex = 5;
			// 
			// fontSizeText
			// 
			this.fontSizeText.Location = new System.Drawing.Point(144, 32);
			this.fontSizeText.MaxLength = 2;
			this.fontSizeText.Name = "fontSizeText";
			this.fontSizeText.Size = new System.Drawing.Size(56, 19);
			this.fontSizeText.TabIndex = 4;
			this.fontSizeText.Text = "";
			this.fontSizeText.TextChanged += new System.EventHandler(this.fontSizeText_TextChanged);
			// 
			// fontNameList
			// 
			this.fontNameList.IntegralHeight = false;
			this.fontNameList.ItemHeight = 12;
			this.fontNameList.Location = new System.Drawing.Point(8, 56);
			this.fontNameList.Name = "fontNameList";
			this.fontNameList.Size = new System.Drawing.Size(128, 96);
			this.fontNameList.TabIndex = 2;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(144, 16);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(56, 16);
			this.label5.TabIndex = 3;
			this.label5.Text = "サイズ(&S)";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 16);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(96, 16);
			this.label4.TabIndex = 0;
			this.label4.Text = "フォント名(&F)";
			// 
			// transPage
			// 
			this.transPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.atoRadio,
																					this.sakiRadio,
																					this.label35,
																					this.opacityDefaultRadio,
																					this.transDefaultRadio,
																					this.label34,
																					this.groupBox9,
																					this.groupBox11,
																					this.opacityGroup,
																					this.transGroup});
			this.transPage.Location = new System.Drawing.Point(4, 21);
			this.transPage.Name = "transPage";
			this.transPage.Size = new System.Drawing.Size(440, 367);
			this.transPage.TabIndex = 5;
			this.transPage.Text = "透明・半透明";
			// 
			// atoRadio
			// 
			this.atoRadio.Checked = true;
			this.atoRadio.Location = new System.Drawing.Point(256, 272);
			this.atoRadio.Name = "atoRadio";
			this.atoRadio.Size = new System.Drawing.Size(88, 24);
			this.atoRadio.TabIndex = 7;
			this.atoRadio.TabStop = true;
			this.atoRadio.Text = "後に押された";
			// 
			// sakiRadio
			// 
			this.sakiRadio.Location = new System.Drawing.Point(168, 272);
			this.sakiRadio.Name = "sakiRadio";
			this.sakiRadio.Size = new System.Drawing.Size(88, 24);
			this.sakiRadio.TabIndex = 6;
			this.sakiRadio.Text = "先に押された";
			// 
			// label35
			// 
			this.label35.Location = new System.Drawing.Point(336, 272);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(88, 24);
			this.label35.TabIndex = 8;
			this.label35.Text = "設定を優先する";
			this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// opacityDefaultRadio
			// 
			this.opacityDefaultRadio.Location = new System.Drawing.Point(256, 256);
			this.opacityDefaultRadio.Name = "opacityDefaultRadio";
			this.opacityDefaultRadio.Size = new System.Drawing.Size(96, 16);
			this.opacityDefaultRadio.TabIndex = 5;
			this.opacityDefaultRadio.Text = "半透明化時の";
			// 
			// transDefaultRadio
			// 
			this.transDefaultRadio.Location = new System.Drawing.Point(168, 256);
			this.transDefaultRadio.Name = "transDefaultRadio";
			this.transDefaultRadio.Size = new System.Drawing.Size(88, 16);
			this.transDefaultRadio.TabIndex = 4;
			this.transDefaultRadio.Text = "透明化時の";
			// 
			// label34
			// 
			this.label34.Location = new System.Drawing.Point(16, 256);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(160, 16);
			this.label34.TabIndex = 3;
			this.label34.Text = "透明･半透明ともオンのときは";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.userCaretRadio,
																					this.fullCaretRadio,
																					this.halfCaretRadio,
																					this.caretWidthNum});
			this.groupBox9.Location = new System.Drawing.Point(16, 16);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(408, 48);
			this.groupBox9.TabIndex = 0;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "キャレット（挿入ポインタ）の太さ(&C)";
			// 
			// userCaretRadio
			// 
			this.userCaretRadio.Location = new System.Drawing.Point(272, 16);
			this.userCaretRadio.Name = "userCaretRadio";
			this.userCaretRadio.Size = new System.Drawing.Size(80, 24);
			this.userCaretRadio.TabIndex = 2;
			this.userCaretRadio.Text = "ユーザ設定";
			this.userCaretRadio.CheckedChanged += new System.EventHandler(this.userCaretRadio_CheckedChanged);
			// 
			// fullCaretRadio
			// 
			this.fullCaretRadio.Location = new System.Drawing.Point(16, 16);
			this.fullCaretRadio.Name = "fullCaretRadio";
			this.fullCaretRadio.Size = new System.Drawing.Size(128, 24);
			this.fullCaretRadio.TabIndex = 0;
			this.fullCaretRadio.Text = "フォントの高さと同じ";
			// 
			// halfCaretRadio
			// 
			this.halfCaretRadio.Location = new System.Drawing.Point(144, 16);
			this.halfCaretRadio.Name = "halfCaretRadio";
			this.halfCaretRadio.Size = new System.Drawing.Size(136, 24);
			this.halfCaretRadio.TabIndex = 1;
			this.halfCaretRadio.Text = "フォントの高さの半分";
			// 
			// caretWidthNum
			// 
			this.caretWidthNum.Enabled = false;
			this.caretWidthNum.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.caretWidthNum.Location = new System.Drawing.Point(352, 16);
			this.caretWidthNum.Maximum = new System.Decimal(new int[] {
																		  40,
																		  0,
																		  0,
																		  0});
			this.caretWidthNum.Name = "caretWidthNum";
			this.caretWidthNum.Size = new System.Drawing.Size(40, 22);
			this.caretWidthNum.TabIndex = 3;
			this.caretWidthNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.caretWidthNum.Value = new System.Decimal(new int[] {
																		4,
																		0,
																		0,
																		0});
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.opacityBootCheck,
																					 this.transBootCheck,
																					 this.topmostBootCheck});
			this.groupBox11.Location = new System.Drawing.Point(16, 312);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(408, 48);
			this.groupBox11.TabIndex = 9;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "起動時に次の状態で起動する(&B)";
			// 
			// opacityBootCheck
			// 
			this.opacityBootCheck.Location = new System.Drawing.Point(152, 16);
			this.opacityBootCheck.Name = "opacityBootCheck";
			this.opacityBootCheck.Size = new System.Drawing.Size(124, 24);
			this.opacityBootCheck.TabIndex = 1;
			this.opacityBootCheck.Text = "フォームを半透明化";
			this.opacityBootCheck.CheckedChanged += new System.EventHandler(this.opacityBootCheck_CheckedChanged);
			// 
			// transBootCheck
			// 
			this.transBootCheck.Location = new System.Drawing.Point(16, 16);
			this.transBootCheck.Name = "transBootCheck";
			this.transBootCheck.Size = new System.Drawing.Size(128, 24);
			this.transBootCheck.TabIndex = 0;
			this.transBootCheck.Text = "入力領域を透明化";
			this.transBootCheck.CheckedChanged += new System.EventHandler(this.transBootCheck_CheckedChanged);
			// 
			// topmostBootCheck
			// 
			this.topmostBootCheck.Location = new System.Drawing.Point(280, 16);
			this.topmostBootCheck.Name = "topmostBootCheck";
			this.topmostBootCheck.Size = new System.Drawing.Size(112, 24);
			this.topmostBootCheck.TabIndex = 2;
			this.topmostBootCheck.Text = "常に前面に表示";
			// 
			// opacityGroup
			// 
			this.opacityGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.opacityPlusButton,
																					   this.opacityMinusButton,
																					   this.opacityUserColorLabel,
																					   this.label32,
																					   this.opacityBoldCheck,
																					   this.opacityText,
																					   this.opacityNoChangeRadio,
																					   this.opacityUserButton,
																					   this.opacityUserRadio,
																					   this.opacityReverseRadio,
																					   this.opacityWhiteRadio,
																					   this.opacityBlackRadio,
																					   this.opacitySizeCombo,
																					   this.label33});
			this.opacityGroup.Location = new System.Drawing.Point(16, 168);
			this.opacityGroup.Name = "opacityGroup";
			this.opacityGroup.Size = new System.Drawing.Size(408, 80);
			this.opacityGroup.TabIndex = 2;
			this.opacityGroup.TabStop = false;
			this.opacityGroup.Text = "フォームを半透明化したときのフォントの設定(&O)";
			// 
			// opacityPlusButton
			// 
			this.opacityPlusButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.opacityPlusButton.Location = new System.Drawing.Point(392, 24);
			this.opacityPlusButton.Name = "opacityPlusButton";
			this.opacityPlusButton.Size = new System.Drawing.Size(8, 24);
			this.opacityPlusButton.TabIndex = 11;
			this.toolTip.SetToolTip(this.opacityPlusButton, "クリックで半透明度調整 +");
			this.opacityPlusButton.Click += new System.EventHandler(this.opacityPlusButton_Click);
			// 
			// opacityMinusButton
			// 
			this.opacityMinusButton.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(192)), ((System.Byte)(255)));
			this.opacityMinusButton.Location = new System.Drawing.Point(392, 48);
			this.opacityMinusButton.Name = "opacityMinusButton";
			this.opacityMinusButton.Size = new System.Drawing.Size(8, 24);
			this.opacityMinusButton.TabIndex = 10;
			this.toolTip.SetToolTip(this.opacityMinusButton, "クリックで半透明度調整 -");
			this.opacityMinusButton.Click += new System.EventHandler(this.opacityMinusButton_Click);
			// 
			// opacityUserColorLabel
			// 
			this.opacityUserColorLabel.Location = new System.Drawing.Point(256, 8);
			this.opacityUserColorLabel.Name = "opacityUserColorLabel";
			this.opacityUserColorLabel.Size = new System.Drawing.Size(56, 16);
			this.opacityUserColorLabel.TabIndex = 13;
			this.opacityUserColorLabel.Text = "usercolor";
			this.opacityUserColorLabel.Visible = false;
			// 
			// label32
			// 
			this.label32.BackColor = System.Drawing.SystemColors.ControlDark;
			this.label32.Location = new System.Drawing.Point(112, 24);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(1, 48);
			this.label32.TabIndex = 3;
			// 
			// opacityBoldCheck
			// 
			this.opacityBoldCheck.Location = new System.Drawing.Point(16, 24);
			this.opacityBoldCheck.Name = "opacityBoldCheck";
			this.opacityBoldCheck.Size = new System.Drawing.Size(88, 16);
			this.opacityBoldCheck.TabIndex = 0;
			this.opacityBoldCheck.Text = "太字にする";
			this.opacityBoldCheck.CheckedChanged += new System.EventHandler(this.opacityBoldCheck_CheckedChanged);
			// 
			// opacityText
			// 
			this.opacityText.Location = new System.Drawing.Point(320, 16);
			this.opacityText.Multiline = true;
			this.opacityText.Name = "opacityText";
			this.opacityText.Size = new System.Drawing.Size(72, 56);
			this.opacityText.TabIndex = 12;
			this.opacityText.Text = "めもすけ";
			this.opacityText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// opacityNoChangeRadio
			// 
			this.opacityNoChangeRadio.Checked = true;
			this.opacityNoChangeRadio.Location = new System.Drawing.Point(232, 24);
			this.opacityNoChangeRadio.Name = "opacityNoChangeRadio";
			this.opacityNoChangeRadio.Size = new System.Drawing.Size(80, 24);
			this.opacityNoChangeRadio.TabIndex = 9;
			this.opacityNoChangeRadio.TabStop = true;
			this.opacityNoChangeRadio.Text = "変更しない";
			this.opacityNoChangeRadio.CheckedChanged += new System.EventHandler(this.opacityNoChangeRadio_CheckedChanged);
			// 
			// opacityUserButton
			// 
			this.opacityUserButton.Enabled = false;
			this.opacityUserButton.Location = new System.Drawing.Point(248, 48);
			this.opacityUserButton.Name = "opacityUserButton";
			this.opacityUserButton.Size = new System.Drawing.Size(64, 24);
			this.opacityUserButton.TabIndex = 8;
			this.opacityUserButton.Text = "選択...";
			this.opacityUserButton.Click += new System.EventHandler(this.opacityUserButton_Click);
			// 
			// opacityUserRadio
			// 
			this.opacityUserRadio.Location = new System.Drawing.Point(168, 48);
			this.opacityUserRadio.Name = "opacityUserRadio";
			this.opacityUserRadio.Size = new System.Drawing.Size(88, 24);
			this.opacityUserRadio.TabIndex = 7;
			this.opacityUserRadio.Text = "ユーザ設定";
			this.opacityUserRadio.CheckedChanged += new System.EventHandler(this.opacityUserRadio_CheckedChanged);
			// 
			// opacityReverseRadio
			// 
			this.opacityReverseRadio.Location = new System.Drawing.Point(168, 24);
			this.opacityReverseRadio.Name = "opacityReverseRadio";
			this.opacityReverseRadio.Size = new System.Drawing.Size(72, 24);
			this.opacityReverseRadio.TabIndex = 6;
			this.opacityReverseRadio.Text = "反転色";
			this.opacityReverseRadio.CheckedChanged += new System.EventHandler(this.opacityReverseRadio_CheckedChanged);
			// 
			// opacityWhiteRadio
			// 
			this.opacityWhiteRadio.Location = new System.Drawing.Point(128, 48);
			this.opacityWhiteRadio.Name = "opacityWhiteRadio";
			this.opacityWhiteRadio.Size = new System.Drawing.Size(32, 24);
			this.opacityWhiteRadio.TabIndex = 5;
			this.opacityWhiteRadio.Text = "白";
			this.opacityWhiteRadio.CheckedChanged += new System.EventHandler(this.opacityWhiteRadio_CheckedChanged);
			// 
			// opacityBlackRadio
			// 
			this.opacityBlackRadio.Location = new System.Drawing.Point(128, 24);
			this.opacityBlackRadio.Name = "opacityBlackRadio";
			this.opacityBlackRadio.Size = new System.Drawing.Size(32, 24);
			this.opacityBlackRadio.TabIndex = 4;
			this.opacityBlackRadio.Text = "黒";
			this.opacityBlackRadio.CheckedChanged += new System.EventHandler(this.opacityBlackRadio_CheckedChanged);
			// 
			// opacitySizeCombo
			// 
			this.opacitySizeCombo.Location = new System.Drawing.Point(56, 48);
			this.opacitySizeCombo.Name = "opacitySizeCombo";
			this.opacitySizeCombo.Size = new System.Drawing.Size(48, 20);
			this.opacitySizeCombo.TabIndex = 2;
			this.opacitySizeCombo.Text = "同じ";
			this.opacitySizeCombo.SelectedIndexChanged += new System.EventHandler(this.opacitySizeCombo_SelectedIndexChanged);
			// 
			// label33
			// 
			this.label33.Location = new System.Drawing.Point(16, 48);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(40, 16);
			this.label33.TabIndex = 1;
			this.label33.Text = "サイズ";
			this.label33.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// transGroup
			// 
			this.transGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.transUserColorLabel,
																					this.transTestCheck,
																					this.transUserButton,
																					this.label31,
																					this.transNoChangeRadio,
																					this.transUserRadio,
																					this.transReverseRadio,
																					this.transWhiteRadio,
																					this.transBlackRadio,
																					this.transSizeCombo,
																					this.label30,
																					this.transBoldCheck,
																					this.transText});
			this.transGroup.Location = new System.Drawing.Point(16, 80);
			this.transGroup.Name = "transGroup";
			this.transGroup.Size = new System.Drawing.Size(408, 80);
			this.transGroup.TabIndex = 1;
			this.transGroup.TabStop = false;
			this.transGroup.Text = "入力領域を透明化したときのフォントの設定(&T)";
			// 
			// transUserColorLabel
			// 
			this.transUserColorLabel.Location = new System.Drawing.Point(256, 8);
			this.transUserColorLabel.Name = "transUserColorLabel";
			this.transUserColorLabel.Size = new System.Drawing.Size(56, 16);
			this.transUserColorLabel.TabIndex = 12;
			this.transUserColorLabel.Text = "usercolor";
			this.transUserColorLabel.Visible = false;
			// 
			// transTestCheck
			// 
			this.transTestCheck.Appearance = System.Windows.Forms.Appearance.Button;
			this.transTestCheck.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(224)), ((System.Byte)(192)));
			this.transTestCheck.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.transTestCheck.Location = new System.Drawing.Point(392, 48);
			this.transTestCheck.Name = "transTestCheck";
			this.transTestCheck.Size = new System.Drawing.Size(8, 24);
			this.transTestCheck.TabIndex = 10;
			this.transTestCheck.TextAlign = System.Drawing.ContentAlignment.TopLeft;
			this.toolTip.SetToolTip(this.transTestCheck, "クリックで透明化");
			this.transTestCheck.CheckedChanged += new System.EventHandler(this.transTestCheck_CheckedChanged);
			// 
			// transUserButton
			// 
			this.transUserButton.Enabled = false;
			this.transUserButton.Location = new System.Drawing.Point(248, 48);
			this.transUserButton.Name = "transUserButton";
			this.transUserButton.Size = new System.Drawing.Size(64, 24);
			this.transUserButton.TabIndex = 8;
			this.transUserButton.Text = "選択...";
			this.transUserButton.Click += new System.EventHandler(this.transUserButton_Click);
			// 
			// label31
			// 
			this.label31.BackColor = System.Drawing.SystemColors.ControlDark;
			this.label31.Location = new System.Drawing.Point(112, 24);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(1, 48);
			this.label31.TabIndex = 3;
			// 
			// transNoChangeRadio
			// 
			this.transNoChangeRadio.Checked = true;
			this.transNoChangeRadio.Location = new System.Drawing.Point(240, 24);
			this.transNoChangeRadio.Name = "transNoChangeRadio";
			this.transNoChangeRadio.Size = new System.Drawing.Size(80, 24);
			this.transNoChangeRadio.TabIndex = 9;
			this.transNoChangeRadio.TabStop = true;
			this.transNoChangeRadio.Text = "変更しない";
			// 
			// transUserRadio
			// 
			this.transUserRadio.Location = new System.Drawing.Point(168, 48);
			this.transUserRadio.Name = "transUserRadio";
			this.transUserRadio.Size = new System.Drawing.Size(88, 24);
			this.transUserRadio.TabIndex = 7;
			this.transUserRadio.Text = "ユーザ設定";
			this.transUserRadio.CheckedChanged += new System.EventHandler(this.transUserRadio_CheckedChanged);
			// 
			// transReverseRadio
			// 
			this.transReverseRadio.Location = new System.Drawing.Point(168, 24);
			this.transReverseRadio.Name = "transReverseRadio";
			this.transReverseRadio.Size = new System.Drawing.Size(72, 24);
			this.transReverseRadio.TabIndex = 6;
			this.transReverseRadio.Text = "反転色";
			this.transReverseRadio.CheckedChanged += new System.EventHandler(this.transReverseRadio_CheckedChanged);
			// 
			// transWhiteRadio
			// 
			this.transWhiteRadio.Location = new System.Drawing.Point(128, 48);
			this.transWhiteRadio.Name = "transWhiteRadio";
			this.transWhiteRadio.Size = new System.Drawing.Size(32, 24);
			this.transWhiteRadio.TabIndex = 5;
			this.transWhiteRadio.Text = "白";
			this.transWhiteRadio.CheckedChanged += new System.EventHandler(this.transWhiteRadio_CheckedChanged);
			// 
			// transBlackRadio
			// 
			this.transBlackRadio.Location = new System.Drawing.Point(128, 24);
			this.transBlackRadio.Name = "transBlackRadio";
			this.transBlackRadio.Size = new System.Drawing.Size(32, 24);
			this.transBlackRadio.TabIndex = 4;
			this.transBlackRadio.Text = "黒";
			this.transBlackRadio.CheckedChanged += new System.EventHandler(this.transBlackRadio_CheckedChanged);
			// 
			// transSizeCombo
			// 
			this.transSizeCombo.Location = new System.Drawing.Point(56, 48);
			this.transSizeCombo.Name = "transSizeCombo";
			this.transSizeCombo.Size = new System.Drawing.Size(48, 20);
			this.transSizeCombo.TabIndex = 2;
			this.transSizeCombo.Text = "同じ";
			this.transSizeCombo.SelectedIndexChanged += new System.EventHandler(this.transSizeCombo_SelectedIndexChanged);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(16, 48);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(40, 16);
			this.label30.TabIndex = 1;
			this.label30.Text = "サイズ";
			this.label30.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// transBoldCheck
			// 
			this.transBoldCheck.Location = new System.Drawing.Point(16, 24);
			this.transBoldCheck.Name = "transBoldCheck";
			this.transBoldCheck.Size = new System.Drawing.Size(88, 16);
			this.transBoldCheck.TabIndex = 0;
			this.transBoldCheck.Text = "太字にする";
			this.transBoldCheck.CheckedChanged += new System.EventHandler(this.transBoldCheck_CheckedChanged);
			// 
			// transText
			// 
			this.transText.BackColor = System.Drawing.SystemColors.Window;
			this.transText.Location = new System.Drawing.Point(320, 16);
			this.transText.Multiline = true;
			this.transText.Name = "transText";
			this.transText.Size = new System.Drawing.Size(72, 56);
			this.transText.TabIndex = 11;
			this.transText.Text = "めもすけ";
			this.transText.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// savePage
			// 
			this.savePage.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.backupPathText,
																				   this.backupLabel,
																				   this.groupBox5,
																				   this.groupBox4,
																				   this.groupBox3});
			this.savePage.Location = new System.Drawing.Point(4, 21);
			this.savePage.Name = "savePage";
			this.savePage.Size = new System.Drawing.Size(440, 367);
			this.savePage.TabIndex = 2;
			this.savePage.Text = "バックアップ";
			// 
			// backupPathText
			// 
			this.backupPathText.BackColor = System.Drawing.SystemColors.Control;
			this.backupPathText.Location = new System.Drawing.Point(16, 336);
			this.backupPathText.Name = "backupPathText";
			this.backupPathText.ReadOnly = true;
			this.backupPathText.Size = new System.Drawing.Size(408, 19);
			this.backupPathText.TabIndex = 4;
			this.backupPathText.TabStop = false;
			this.backupPathText.Text = "";
			// 
			// backupLabel
			// 
			this.backupLabel.Location = new System.Drawing.Point(16, 320);
			this.backupLabel.Name = "backupLabel";
			this.backupLabel.Size = new System.Drawing.Size(104, 16);
			this.backupLabel.TabIndex = 3;
			this.backupLabel.Text = "バックアップ用フォルダ";
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.useBackupCheck});
			this.groupBox5.Location = new System.Drawing.Point(16, 104);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(408, 56);
			this.groupBox5.TabIndex = 1;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "上書き保存前のバックアップ(&B)";
			// 
			// useBackupCheck
			// 
			this.useBackupCheck.Location = new System.Drawing.Point(16, 24);
			this.useBackupCheck.Name = "useBackupCheck";
			this.useBackupCheck.Size = new System.Drawing.Size(240, 16);
			this.useBackupCheck.TabIndex = 0;
			this.useBackupCheck.Text = "上書き保存前にバックアップを作成する";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.label19,
																				   this.label18,
																				   this.label17,
																				   this.label16,
																				   this.savingNum});
			this.groupBox4.Location = new System.Drawing.Point(16, 168);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(408, 96);
			this.groupBox4.TabIndex = 2;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "バックアップファイルの保存期間(&D)";
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(112, 32);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(288, 16);
			this.label19.TabIndex = 2;
			this.label19.Text = "（ 0 にすると、バックアップファイルは終了時に削除されます）";
			// 
			// label18
			// 
			this.label18.ForeColor = System.Drawing.Color.Red;
			this.label18.Location = new System.Drawing.Point(8, 72);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(176, 16);
			this.label18.TabIndex = 4;
			this.label18.Text = "めもすけ終了時に削除されます。";
			// 
			// label17
			// 
			this.label17.ForeColor = System.Drawing.Color.Red;
			this.label17.Location = new System.Drawing.Point(8, 56);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(352, 16);
			this.label17.TabIndex = 3;
			this.label17.Text = "バックアップ用フォルダ内の、保存期間を経過したすべてのファイルは";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(72, 32);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(40, 16);
			this.label16.TabIndex = 1;
			this.label16.Text = "日間";
			// 
			// savingNum
			// 
			this.savingNum.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.savingNum.Location = new System.Drawing.Point(16, 24);
			this.savingNum.Maximum = new System.Decimal(new int[] {
																	  30,
																	  0,
																	  0,
																	  0});
			this.savingNum.Name = "savingNum";
			this.savingNum.Size = new System.Drawing.Size(48, 19);
			this.savingNum.TabIndex = 0;
			this.savingNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.savingNum.Value = new System.Decimal(new int[] {
																	4,
																	0,
																	0,
																	0});
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.label15,
																				   this.intervalNum,
																				   this.useAutoBackupCheck});
			this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.groupBox3.Location = new System.Drawing.Point(16, 16);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(408, 80);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "自動バックアップ(&A)";
			// 
			// label15
			// 
			this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label15.Location = new System.Drawing.Point(80, 48);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(176, 16);
			this.label15.TabIndex = 2;
			this.label15.Text = "分おきにバックアップを作成する";
			this.label15.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// intervalNum
			// 
			this.intervalNum.Location = new System.Drawing.Point(24, 48);
			this.intervalNum.Maximum = new System.Decimal(new int[] {
																		10,
																		0,
																		0,
																		0});
			this.intervalNum.Minimum = new System.Decimal(new int[] {
																		1,
																		0,
																		0,
																		0});
			this.intervalNum.Name = "intervalNum";
			this.intervalNum.Size = new System.Drawing.Size(48, 19);
			this.intervalNum.TabIndex = 1;
			this.intervalNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.intervalNum.Value = new System.Decimal(new int[] {
																	  4,
																	  0,
																	  0,
																	  0});
			// 
			// useAutoBackupCheck
			// 
			this.useAutoBackupCheck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.useAutoBackupCheck.Location = new System.Drawing.Point(16, 24);
			this.useAutoBackupCheck.Name = "useAutoBackupCheck";
			this.useAutoBackupCheck.Size = new System.Drawing.Size(216, 16);
			this.useAutoBackupCheck.TabIndex = 0;
			this.useAutoBackupCheck.Text = "自動バックアップを使用する";
			this.useAutoBackupCheck.CheckedChanged += new System.EventHandler(this.useAutoBackupCheck_CheckedChanged);
			// 
			// extensionPage
			// 
			this.extensionPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.semiColonButton,
																					   this.label29,
																					   this.label26,
																					   this.extensionCheckText1,
																					   this.extensionCheckText2,
																					   this.extensionCheck,
																					   this.deleteButton,
																					   this.downButton,
																					   this.upButton,
																					   this.label3,
																					   this.registButton,
																					   this.label2,
																					   this.label1,
																					   this.extensionText,
																					   this.shuruiText,
																					   this.extensionsList,
																					   this.label24,
																					   this.label28,
																					   this.label23});
			this.extensionPage.Location = new System.Drawing.Point(4, 21);
			this.extensionPage.Name = "extensionPage";
			this.extensionPage.Size = new System.Drawing.Size(440, 367);
			this.extensionPage.TabIndex = 1;
			this.extensionPage.Text = "ファイルの種類";
			// 
			// semiColonButton
			// 
			this.semiColonButton.Enabled = false;
			this.semiColonButton.Location = new System.Drawing.Point(272, 8);
			this.semiColonButton.Name = "semiColonButton";
			this.semiColonButton.Size = new System.Drawing.Size(24, 24);
			this.semiColonButton.TabIndex = 7;
			this.semiColonButton.Text = "；";
			this.toolTip.SetToolTip(this.semiColonButton, "セミコロンを入力");
			this.semiColonButton.Click += new System.EventHandler(this.semiColonButton_Click);
			// 
			// label29
			// 
			this.label29.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label29.ForeColor = System.Drawing.Color.Red;
			this.label29.Location = new System.Drawing.Point(16, 88);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(416, 16);
			this.label29.TabIndex = 9;
			this.label29.Text = "* 同じファイルの種類に２つ以上の拡張子を設定する場合は、セミコロンで区切ってくださ" +
				"い。";
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label26
			// 
			this.label26.ForeColor = System.Drawing.Color.Blue;
			this.label26.Location = new System.Drawing.Point(16, 312);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(352, 16);
			this.label26.TabIndex = 18;
			this.label26.Text = "* リストの一番上、左側の拡張子がデフォルトの拡張子になります";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// extensionCheckText1
			// 
			this.extensionCheckText1.Location = new System.Drawing.Point(32, 264);
			this.extensionCheckText1.Name = "extensionCheckText1";
			this.extensionCheckText1.Size = new System.Drawing.Size(264, 16);
			this.extensionCheckText1.TabIndex = 16;
			this.extensionCheckText1.Text = "ファイルのドラッグ＆ドロップ時に、";
			this.extensionCheckText1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.extensionCheckText1.Click += new System.EventHandler(this.extensionCheckText1_Click);
			// 
			// extensionCheckText2
			// 
			this.extensionCheckText2.Location = new System.Drawing.Point(32, 280);
			this.extensionCheckText2.Name = "extensionCheckText2";
			this.extensionCheckText2.Size = new System.Drawing.Size(264, 16);
			this.extensionCheckText2.TabIndex = 17;
			this.extensionCheckText2.Text = "登録されている拡張子のファイルのみ受け付ける";
			this.extensionCheckText2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.extensionCheckText2.Click += new System.EventHandler(this.extensionCheckText1_Click);
			// 
			// extensionCheck
			// 
			this.extensionCheck.Location = new System.Drawing.Point(16, 264);
			this.extensionCheck.Name = "extensionCheck";
			this.extensionCheck.Size = new System.Drawing.Size(16, 16);
			this.extensionCheck.TabIndex = 15;
			// 
			// deleteButton
			// 
			this.deleteButton.Enabled = false;
			this.deleteButton.ForeColor = System.Drawing.Color.Red;
			this.deleteButton.Location = new System.Drawing.Point(336, 200);
			this.deleteButton.Name = "deleteButton";
			this.deleteButton.Size = new System.Drawing.Size(96, 24);
			this.deleteButton.TabIndex = 13;
			this.deleteButton.Text = "削除(&D)";
			this.deleteButton.Click += new System.EventHandler(this.deleteButton_Click);
			// 
			// downButton
			// 
			this.downButton.Enabled = false;
			this.downButton.Location = new System.Drawing.Point(304, 168);
			this.downButton.Name = "downButton";
			this.downButton.Size = new System.Drawing.Size(24, 56);
			this.downButton.TabIndex = 12;
			this.downButton.Text = "↓";
			this.downButton.Click += new System.EventHandler(this.downButton_Click);
			// 
			// upButton
			// 
			this.upButton.Enabled = false;
			this.upButton.Location = new System.Drawing.Point(304, 112);
			this.upButton.Name = "upButton";
			this.upButton.Size = new System.Drawing.Size(24, 56);
			this.upButton.TabIndex = 11;
			this.upButton.Text = "↑";
			this.upButton.Click += new System.EventHandler(this.upButton_Click);
			// 
			// label3
			// 
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(96, 232);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(192, 16);
			this.label3.TabIndex = 14;
			this.label3.Text = "＋ すべての種類(*.*)|*.*";
			this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// registButton
			// 
			this.registButton.Location = new System.Drawing.Point(304, 32);
			this.registButton.Name = "registButton";
			this.registButton.Size = new System.Drawing.Size(128, 24);
			this.registButton.TabIndex = 8;
			this.registButton.Text = "登録(&R)";
			this.registButton.Click += new System.EventHandler(this.registButton_Click);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(144, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(56, 15);
			this.label2.TabIndex = 3;
			this.label2.Text = "拡張子(&E)";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(88, 15);
			this.label1.TabIndex = 0;
			this.label1.Text = "ファイルの種類(&F)";
			// 
			// extensionText
			// 
			this.extensionText.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.extensionText.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.extensionText.Location = new System.Drawing.Point(144, 32);
			this.extensionText.Name = "extensionText";
			this.extensionText.Size = new System.Drawing.Size(152, 19);
			this.extensionText.TabIndex = 4;
			this.extensionText.Text = "";
			this.toolTip.SetToolTip(this.extensionText, "ピリオドはつけなくてもＯＫです");
			this.extensionText.TextChanged += new System.EventHandler(this.extensionText_TextChanged);
			// 
			// shuruiText
			// 
			this.shuruiText.ImeMode = System.Windows.Forms.ImeMode.On;
			this.shuruiText.Location = new System.Drawing.Point(16, 32);
			this.shuruiText.Name = "shuruiText";
			this.shuruiText.Size = new System.Drawing.Size(128, 19);
			this.shuruiText.TabIndex = 1;
			this.shuruiText.Text = "";
			// 
			// extensionsList
			// 
			this.extensionsList.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.extensionsList.HorizontalScrollbar = true;
			this.extensionsList.ItemHeight = 12;
			this.extensionsList.Location = new System.Drawing.Point(16, 112);
			this.extensionsList.Name = "extensionsList";
			this.extensionsList.Size = new System.Drawing.Size(280, 112);
			this.extensionsList.TabIndex = 10;
			this.extensionsList.SelectedIndexChanged += new System.EventHandler(this.extensionsList_SelectedIndexChanged);
			// 
			// label24
			// 
			this.label24.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label24.Location = new System.Drawing.Point(144, 56);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(120, 15);
			this.label24.TabIndex = 5;
			this.label24.Text = "（例：html）";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip.SetToolTip(this.label24, "ピリオドはつけなくてもＯＫです");
			// 
			// label28
			// 
			this.label28.Font = new System.Drawing.Font("ＭＳ ゴシック", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.label28.Location = new System.Drawing.Point(144, 72);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(120, 15);
			this.label28.TabIndex = 6;
			this.label28.Text = "（例：html;htm）";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.toolTip.SetToolTip(this.label28, "セミコロンで区切ってください");
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(16, 56);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(128, 24);
			this.label23.TabIndex = 2;
			this.label23.Text = "（例 ： HTMLファイル）";
			this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// settingPage
			// 
			this.settingPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.groupBox8,
																					  this.groupBox7,
																					  this.groupBox6});
			this.settingPage.Location = new System.Drawing.Point(4, 21);
			this.settingPage.Name = "settingPage";
			this.settingPage.Size = new System.Drawing.Size(440, 367);
			this.settingPage.TabIndex = 3;
			this.settingPage.Text = "その他";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label27,
																					this.imeCheckNum,
																					this.label25,
																					this.imeCheck,
																					this.onIMECheck});
			this.groupBox8.Location = new System.Drawing.Point(16, 16);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(408, 104);
			this.groupBox8.TabIndex = 0;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "日本語入力システム";
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(312, 72);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(48, 16);
			this.label27.TabIndex = 4;
			this.label27.Text = "文字";
			this.label27.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// imeCheckNum
			// 
			this.imeCheckNum.Location = new System.Drawing.Point(256, 72);
			this.imeCheckNum.Name = "imeCheckNum";
			this.imeCheckNum.Size = new System.Drawing.Size(48, 19);
			this.imeCheckNum.TabIndex = 3;
			this.imeCheckNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.imeCheckNum.Value = new System.Decimal(new int[] {
																	  25,
																	  0,
																	  0,
																	  0});
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(40, 72);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(208, 16);
			this.label25.TabIndex = 2;
			this.label25.Text = "オン / オフ を判断する文字数 ： 先頭から";
			this.label25.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// imeCheck
			// 
			this.imeCheck.Location = new System.Drawing.Point(16, 48);
			this.imeCheck.Name = "imeCheck";
			this.imeCheck.Size = new System.Drawing.Size(376, 16);
			this.imeCheck.TabIndex = 1;
			this.imeCheck.Text = "ファイルを開いたとき、内容によって日本語入力システムを切り替える(&A)";
			this.imeCheck.CheckedChanged += new System.EventHandler(this.imeCheck_CheckedChanged);
			// 
			// onIMECheck
			// 
			this.onIMECheck.Location = new System.Drawing.Point(16, 24);
			this.onIMECheck.Name = "onIMECheck";
			this.onIMECheck.Size = new System.Drawing.Size(264, 16);
			this.onIMECheck.TabIndex = 0;
			this.onIMECheck.Text = "起動時に日本語入力システムをオンにする(&F)";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.appliText,
																					this.defaultAppliButton,
																					this.appliButton});
			this.groupBox7.Location = new System.Drawing.Point(16, 288);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(408, 72);
			this.groupBox7.TabIndex = 2;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "HTMLファイルを開くアプリケーション";
			// 
			// appliText
			// 
			this.appliText.BackColor = System.Drawing.SystemColors.Control;
			this.appliText.Location = new System.Drawing.Point(8, 40);
			this.appliText.Name = "appliText";
			this.appliText.ReadOnly = true;
			this.appliText.Size = new System.Drawing.Size(392, 19);
			this.appliText.TabIndex = 2;
			this.appliText.TabStop = false;
			this.appliText.Text = "";
			// 
			// defaultAppliButton
			// 
			this.defaultAppliButton.Location = new System.Drawing.Point(240, 16);
			this.defaultAppliButton.Name = "defaultAppliButton";
			this.defaultAppliButton.Size = new System.Drawing.Size(80, 24);
			this.defaultAppliButton.TabIndex = 0;
			this.defaultAppliButton.Text = "デフォルト";
			this.defaultAppliButton.Click += new System.EventHandler(this.defaultAppliButton_Click);
			// 
			// appliButton
			// 
			this.appliButton.Location = new System.Drawing.Point(320, 16);
			this.appliButton.Name = "appliButton";
			this.appliButton.Size = new System.Drawing.Size(80, 24);
			this.appliButton.TabIndex = 1;
			this.appliButton.Text = "参照...";
			this.appliButton.Click += new System.EventHandler(this.appliButton_Click);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.messageRadio,
																					this.label21,
																					this.copyRadio,
																					this.saveRadio});
			this.groupBox6.Location = new System.Drawing.Point(16, 128);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(408, 104);
			this.groupBox6.TabIndex = 1;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "「HTMLとしてブラウザで開く」 際のオプション";
			// 
			// messageRadio
			// 
			this.messageRadio.Location = new System.Drawing.Point(32, 72);
			this.messageRadio.Name = "messageRadio";
			this.messageRadio.Size = new System.Drawing.Size(264, 16);
			this.messageRadio.TabIndex = 3;
			this.messageRadio.Text = "メッセージボックスを表示させる(&M)";
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(8, 24);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(264, 16);
			this.label21.TabIndex = 0;
			this.label21.Text = "編集中のファイルが既存のHTMLファイルの場合、";
			// 
			// copyRadio
			// 
			this.copyRadio.Location = new System.Drawing.Point(184, 48);
			this.copyRadio.Name = "copyRadio";
			this.copyRadio.Size = new System.Drawing.Size(168, 16);
			this.copyRadio.TabIndex = 2;
			this.copyRadio.Text = "Dataフォルダ内に保存する(&D)";
			// 
			// saveRadio
			// 
			this.saveRadio.Location = new System.Drawing.Point(32, 48);
			this.saveRadio.Name = "saveRadio";
			this.saveRadio.Size = new System.Drawing.Size(128, 16);
			this.saveRadio.TabIndex = 1;
			this.saveRadio.Text = "上書き保存する(&S)";
			// 
			// versionPage
			// 
			this.versionPage.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.omakeGroup,
																					  this.versionPanel});
			this.versionPage.Location = new System.Drawing.Point(4, 21);
			this.versionPage.Name = "versionPage";
			this.versionPage.Size = new System.Drawing.Size(440, 367);
			this.versionPage.TabIndex = 4;
			this.versionPage.Text = "バージョン情報";
			// 
			// omakeGroup
			// 
			this.omakeGroup.BackColor = System.Drawing.SystemColors.Control;
			this.omakeGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.omakeButton,
																					 this.omakeLabel,
																					 this.omakeCombo,
																					 this.label38,
																					 this.label37,
																					 this.label36,
																					 this.omakeCheck,
																					 this.omakePicture});
			this.omakeGroup.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.omakeGroup.Location = new System.Drawing.Point(160, 272);
			this.omakeGroup.Name = "omakeGroup";
			this.omakeGroup.Size = new System.Drawing.Size(272, 88);
			this.omakeGroup.TabIndex = 1;
			this.omakeGroup.TabStop = false;
			this.omakeGroup.Text = "おまけ";
			// 
			// omakeButton
			// 
			this.omakeButton.Enabled = false;
			this.omakeButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.omakeButton.Location = new System.Drawing.Point(144, 56);
			this.omakeButton.Name = "omakeButton";
			this.omakeButton.Size = new System.Drawing.Size(96, 24);
			this.omakeButton.TabIndex = 6;
			this.omakeButton.Text = "色の選択...";
			this.omakeButton.Click += new System.EventHandler(this.omakeButton_Click);
			// 
			// omakeLabel
			// 
			this.omakeLabel.Font = new System.Drawing.Font("MS UI Gothic", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.omakeLabel.Location = new System.Drawing.Point(144, 16);
			this.omakeLabel.Name = "omakeLabel";
			this.omakeLabel.Size = new System.Drawing.Size(88, 16);
			this.omakeLabel.TabIndex = 4;
			this.omakeLabel.Text = "画像ファイル名";
			this.omakeLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// omakeCombo
			// 
			this.omakeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.omakeCombo.Enabled = false;
			this.omakeCombo.Location = new System.Drawing.Point(144, 32);
			this.omakeCombo.Name = "omakeCombo";
			this.omakeCombo.Size = new System.Drawing.Size(96, 20);
			this.omakeCombo.TabIndex = 5;
			// 
			// label38
			// 
			this.label38.Location = new System.Drawing.Point(8, 56);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(48, 16);
			this.label38.TabIndex = 2;
			this.label38.Text = "それでも";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label37
			// 
			this.label37.Location = new System.Drawing.Point(8, 32);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(128, 16);
			this.label37.TabIndex = 1;
			this.label37.Text = "作り込みはしていません。";
			// 
			// label36
			// 
			this.label36.Location = new System.Drawing.Point(8, 16);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(72, 16);
			this.label36.TabIndex = 0;
			this.label36.Text = "おまけなので";
			// 
			// omakeCheck
			// 
			this.omakeCheck.Location = new System.Drawing.Point(56, 56);
			this.omakeCheck.Name = "omakeCheck";
			this.omakeCheck.Size = new System.Drawing.Size(88, 16);
			this.omakeCheck.TabIndex = 3;
			this.omakeCheck.Text = "使ってみる。";
			this.omakeCheck.CheckedChanged += new System.EventHandler(this.omakeCheck_CheckedChanged);
			// 
			// omakePicture
			// 
			this.omakePicture.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.omakePicture.Location = new System.Drawing.Point(248, 16);
			this.omakePicture.Name = "omakePicture";
			this.omakePicture.Size = new System.Drawing.Size(16, 64);
			this.omakePicture.TabIndex = 0;
			this.omakePicture.TabStop = false;
			// 
			// versionPanel
			// 
			this.versionPanel.BackColor = System.Drawing.SystemColors.Control;
			this.versionPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.versionPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.appPathText,
																					   this.iconPicture,
																					   this.mailLinkLabel,
																					   this.hpLinkLabel,
																					   this.label22,
																					   this.label14,
																					   this.freewareLabel,
																					   this.copyRightLabel,
																					   this.versionLabel,
																					   this.label20});
			this.versionPanel.Location = new System.Drawing.Point(8, 8);
			this.versionPanel.Name = "versionPanel";
			this.versionPanel.Size = new System.Drawing.Size(424, 176);
			this.versionPanel.TabIndex = 0;
			// 
			// appPathText
			// 
			this.appPathText.BackColor = System.Drawing.SystemColors.Control;
			this.appPathText.Location = new System.Drawing.Point(8, 144);
			this.appPathText.Name = "appPathText";
			this.appPathText.ReadOnly = true;
			this.appPathText.Size = new System.Drawing.Size(408, 19);
			this.appPathText.TabIndex = 8;
			this.appPathText.TabStop = false;
			this.appPathText.Text = "";
			// 
			// iconPicture
			// 
			this.iconPicture.Location = new System.Drawing.Point(8, 16);
			this.iconPicture.Name = "iconPicture";
			this.iconPicture.Size = new System.Drawing.Size(32, 32);
			this.iconPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.iconPicture.TabIndex = 9;
			this.iconPicture.TabStop = false;
			// 
			// mailLinkLabel
			// 
			this.mailLinkLabel.Location = new System.Drawing.Point(88, 96);
			this.mailLinkLabel.Name = "mailLinkLabel";
			this.mailLinkLabel.Size = new System.Drawing.Size(152, 16);
			this.mailLinkLabel.TabIndex = 6;
			this.mailLinkLabel.TabStop = true;
			this.mailLinkLabel.Text = "author@mail.example";
			this.mailLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.mailLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.mailLinkLabel_LinkClicked);
			// 
			// hpLinkLabel
			// 
			this.hpLinkLabel.Location = new System.Drawing.Point(88, 80);
			this.hpLinkLabel.Name = "hpLinkLabel";
			this.hpLinkLabel.Size = new System.Drawing.Size(104, 16);
			this.hpLinkLabel.TabIndex = 4;
			this.hpLinkLabel.TabStop = true;
			this.hpLinkLabel.Text = "サンプル サイト";
			this.hpLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.hpLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.hpLinkLabel_LinkClicked);
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 96);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(80, 16);
			this.label22.TabIndex = 5;
			this.label22.Text = "メールアドレス ：";
			this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 80);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(80, 16);
			this.label14.TabIndex = 3;
			this.label14.Text = "ホームページ ：";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// freewareLabel
			// 
			this.freewareLabel.ForeColor = System.Drawing.Color.Gray;
			this.freewareLabel.Location = new System.Drawing.Point(240, 56);
			this.freewareLabel.Name = "freewareLabel";
			this.freewareLabel.Size = new System.Drawing.Size(176, 16);
			this.freewareLabel.TabIndex = 2;
			this.freewareLabel.Text = "** めもすけ はフリーウェアです。 **";
			this.freewareLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// copyRightLabel
			// 
			this.copyRightLabel.ForeColor = System.Drawing.Color.Gray;
			this.copyRightLabel.Location = new System.Drawing.Point(168, 40);
			this.copyRightLabel.Name = "copyRightLabel";
			this.copyRightLabel.Size = new System.Drawing.Size(248, 16);
			this.copyRightLabel.TabIndex = 1;
			this.copyRightLabel.Text = "Copyright(C) 2006 ExampleAuthor All Rights Reserved";
			this.copyRightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// versionLabel
			// 
			this.versionLabel.AutoSize = true;
			this.versionLabel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
			this.versionLabel.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(128)), ((System.Byte)(128)), ((System.Byte)(255)));
			this.versionLabel.Location = new System.Drawing.Point(56, 24);
			this.versionLabel.Name = "versionLabel";
			this.versionLabel.Size = new System.Drawing.Size(0, 15);
			this.versionLabel.TabIndex = 0;
			this.versionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(8, 128);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(152, 16);
			this.label20.TabIndex = 7;
			this.label20.Text = "インストールされている場所 ：";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// openFileDialog
			// 
			this.openFileDialog.Filter = "*.exe|*.exe|*.*|*.*";
			// 
			// iconList
			// 
			this.iconList.ImageSize = new System.Drawing.Size(32, 32);
			this.iconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iconList.ImageStream")));
			this.iconList.TransparentColor = System.Drawing.Color.Red;
			// 
			// Form2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(466, 448);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tabControl,
																		  this.cancelButton,
																		  this.okButton});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form2_Closing);
			this.Load += new System.EventHandler(this.Form2_Load);
			this.tabControl.ResumeLayout(false);
			this.viewPage.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.transPage.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.caretWidthNum)).EndInit();
			this.groupBox11.ResumeLayout(false);
			this.opacityGroup.ResumeLayout(false);
			this.transGroup.ResumeLayout(false);
			this.savePage.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.savingNum)).EndInit();
			this.groupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.intervalNum)).EndInit();
			this.extensionPage.ResumeLayout(false);
			this.settingPage.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.imeCheckNum)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.versionPage.ResumeLayout(false);
			this.omakeGroup.ResumeLayout(false);
			this.versionPanel.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// フォームロード
		/// </summary>
		private void Form2_Load(object sender, System.EventArgs e)
		{
			// Copies every setting from Form1.mainForm into the controls. Some handlers, those of
			// the font lists and omakeCombo, are attached only after the saved selection has been
			// restored, so restoring it does not run them. Designer-wired handlers, such as those
			// of the color radios, do fire here and refresh the sample boxes as values arrive.
			int i;
			string[] transSetting;
			string[] opacitySetting;
			this.Text = MessageTitle;
			// The dialog reuses the main form's icon.
			this.Icon = Form1.mainForm.Icon;

			iconPicture.Image = iconList.Images[0];
			versionLabel.Text = "めもすけ" + " - Version " + "1.11" + " -";
			copyRightLabel.Text = "Copyright(C) 2006 ExampleAuthor All Rights Reserved";
			freewareLabel.Text = "** めもすけ はフリーウェアです。 **";
			appPathText.Text = Application.StartupPath;
			// The install folder is also set as the tooltip, so a long path stays readable when
			// the box clips it.
			toolTip.SetToolTip(appPathText, appPathText.Text);
			toolTip.SetToolTip(hpLinkLabel, "http://homepage.example/");
			toolTip.SetToolTip(mailLinkLabel, "author@mail.example");

			//開いているパネルの表示
			tabControl.SelectedIndex = Form1.mainForm.SelectTab;
		
			//バックアップ用パスの表示
			backupPathText.Text = Form1.mainForm.DataFolderPath + "backup";
			// The path is built by plain concatenation, so DataFolderPath must already end in a
			// separator for this to name a subfolder.
			toolTip.SetToolTip(backupPathText, backupPathText.Text);

			//拡張子リストをオブジェクトに登録
			try
			{
				// Stored form is "description|pattern|description|pattern|". Any exception while
				// splitting, such as one from a null setting, is swallowed by the empty catch, and
				// the list keeps whatever was already added.
				string[] sl = Form1.mainForm.meSetting.Extensions.Split('|');
				// Stepping by two pairs each description with its pattern. Stopping at Length − 1
				// drops the empty piece after the trailing '|'. Example: "Text(*.txt)|*.txt|"
				// splits into three pieces; i = 0 adds "Text(*.txt)|*.txt" and i = 2 ends the
				// loop.
				for( i = 0 ; i < sl.Length - 1 ; i = i + 2 )
				{
					extensionsList.Items.Add(sl[i] + "|" + sl[i+1]);
				}
			}
			catch{}

			//拡張子チェック
			extensionCheck.Checked = Form1.mainForm.meSetting.ExtensionCheck;

			//フォントを登録
			foreach (System.Drawing.FontFamily ff in System.Drawing.FontFamily.Families)
			{
				// A saved font name is selected later only if it equals one of these family names
				// exactly.
				fontNameList.Items.Add( ff.Name );
			}

			//サイズを登録
			transSizeCombo.Items.Add( "同じ" );
			// Both transparency-mode combos start with "同じ". TransFontChange and OpacityFontChange
			// read that entry as "use the main font size".
			opacitySizeCombo.Items.Add( "同じ" );
			// Sizes 6–12 (step 1) and 14–24 (step 2) go into all three lists; 28–40 (step 4) and
			// 48–72 (step 12) go only into fontSizeList. That gives fontSizeList 7 + 6 + 4 + 3 =
			// 20 entries and each combo 1 + 13 = 14.
			for (i = 6; i <= 12; i++)
			{	
				// Added as float so the items compare equal to temp.FontSize and to float.Parse
				// results when selected.
				fontSizeList.Items.Add( (float)i );
				transSizeCombo.Items.Add( i );
				opacitySizeCombo.Items.Add( i );
			}
			for (i = 14; i <= 24; i += 2)
			{
				fontSizeList.Items.Add( (float)i );
				transSizeCombo.Items.Add( i );
				opacitySizeCombo.Items.Add( i );
			}
			for (i = 28; i <= 40; i += 4)
			{
				fontSizeList.Items.Add( (float)i );
			}
			for (i = 48; i <= 72; i += 12)
			{
				fontSizeList.Items.Add( (float)i );
			}
			
			// The list selections are restored before the list SelectedIndexChanged handlers are
			// attached below, so these assignments do not rewrite fontNameLabel or fontSizeText.
			fontNameList.SelectedItem = Form1.mainForm.temp.FontName;
			fontNameLabel.Text = Form1.mainForm.temp.FontName;
			fontSizeList.SelectedItem = Form1.mainForm.temp.FontSize;
			fontSizeText.Text = Form1.mainForm.temp.FontSize.ToString();
			fontNameList.SelectedIndexChanged += new System.EventHandler(this.fontNameList_SelectedIndexChanged);
			fontSizeList.SelectedIndexChanged += new System.EventHandler(this.fontSizeList_SelectedIndexChanged);
			fontSizeText.TextChanged += new System.EventHandler(this.fontSizeText_TextChanged);
			// Writing each channel text fires its designer-wired TextChanged handler, which clamps
			// the value, moves the matching bar and refreshes the preview.
			foreRText.Text = Form1.mainForm.temp.ForeRGB[0].ToString();
			foreGText.Text = Form1.mainForm.temp.ForeRGB[1].ToString();
			foreBText.Text = Form1.mainForm.temp.ForeRGB[2].ToString();
			backRText.Text = Form1.mainForm.temp.BackRGB[0].ToString();
			backGText.Text = Form1.mainForm.temp.BackRGB[1].ToString();
			backBText.Text = Form1.mainForm.temp.BackRGB[2].ToString();
			// Called directly because the list handlers were not attached when the saved font was
			// selected above.
			ChangePreviewFont();
			SetPreviewText();
			
			onIMECheck.Checked = Form1.mainForm.meSetting.OnIME;
			imeCheck.Checked = Form1.mainForm.meSetting.IMECheck;
			imeCheckNum.Value = Form1.mainForm.meSetting.CheckLength;

			// ViewOption tokens: "yes" selects overwrite-save, "no" selects the data-folder copy,
			// and any other value selects the message-box option. okButton_Click writes "message"
			// for that last case.
			if (Form1.mainForm.meSetting.ViewOption == "yes")
			{
				saveRadio.Checked = true;
			}
			else if(Form1.mainForm.meSetting.ViewOption == "no")
			{
				copyRadio.Checked = true;
			}
			else
			{
				messageRadio.Checked = true;
			}
			
			try
			{
				// A value outside savingNum's 0–30 range makes the assignment throw, and the catch
				// falls back to 4 days.
				savingNum.Value = Form1.mainForm.meSetting.SavingDays;
			}
			catch
			{
				savingNum.Value = 4;
			}

			appliText.Text = Form1.mainForm.meSetting.BrowserPath;

			useBackupCheck.Checked = Form1.mainForm.meSetting.BackupBeforeSave;
			useAutoBackupCheck.Checked = Form1.mainForm.meSetting.AutoBackup;
			// The interval spinner's state is set directly, because
			// useAutoBackupCheck_CheckedChanged does not fire when the loaded value equals the
			// unchecked default.
			intervalNum.Enabled = useAutoBackupCheck.Checked;
			// BackupInterval must lie within intervalNum's range of 1–10, or this assignment
			// throws.
			intervalNum.Value = Form1.mainForm.meSetting.BackupInterval;

			// Copies the main form's TopMost, so the dialog is not covered by that form when it is
			// topmost.
			this.TopMost = Form1.mainForm.TopMost;
			previewText.AutoWordSelection = false;

			// Topmost is restored first. If a boot transparency flag below loads as true, its
			// CheckedChanged handler runs ChangeTopmostCheckStatus, which forces topmost on and
			// locks the box.
			topmostBootCheck.Checked = Form1.mainForm.meSetting.TopMostBoot;
			transBootCheck.Checked = Form1.mainForm.meSetting.TransBoot;
			opacityBootCheck.Checked = Form1.mainForm.meSetting.OpacityBoot;

			// Both sample boxes show the same fixed text. Their sizes start at the main size
			// before the saved settings overwrite them.
			transText.Text = "めもすけ";
			opacityText.Text = transText.Text;
			transSizeCombo.Text = fontSizeText.Text;
			opacitySizeCombo.Text = fontSizeText.Text;

			// TransFontSetting holds seven comma fields: weight ("bold", otherwise regular), size
			// text, color token, user R, G, B, and a priority token. OpacityFontSetting holds the
			// first six. Fewer fields, or non-numeric color parts, make the indexing or int.Parse
			// below throw.
			transSetting = Form1.mainForm.meSetting.TransFontSetting.Split(',');
			opacitySetting = Form1.mainForm.meSetting.OpacityFontSetting.Split(',');

			transBoldCheck.Checked = transSetting[0] == "bold";
			transSizeCombo.Text = transSetting[1];
			// The user color is loaded into the hidden label even when another color mode is
			// selected, so it survives switching modes.
			transUserColorLabel.ForeColor = Color.FromArgb(int.Parse(transSetting[3]), int.Parse(transSetting[4]) , int.Parse(transSetting[5]));
		// "黒", "白", "反転" and "ユーザ" select their radios. Any other token, including "同じ", which
		// okButton_Click writes for no change, selects the no-change radio.
		switch ( transSetting[2] )
			{
				case "黒" :
					transBlackRadio.Checked = true;
					break;
				case "白" :
					transWhiteRadio.Checked = true;
					break;
				case "反転" :
					transReverseRadio.Checked = true;
					break;
				case "ユーザ" :
					transUserRadio.Checked = true;
					break;
				default : 
					transNoChangeRadio.Checked = true;
					break;
			}

			opacityBoldCheck.Checked = opacitySetting[0] == "bold";
			opacitySizeCombo.Text = opacitySetting[1];
			opacityUserColorLabel.ForeColor = Color.FromArgb(int.Parse(opacitySetting[3]), int.Parse(opacitySetting[4]) , int.Parse(opacitySetting[5]));
			switch ( opacitySetting[2] )
			{
				case "黒" :
					opacityBlackRadio.Checked = true;
					break;
				case "白" :
					opacityWhiteRadio.Checked = true;
					break;
				case "反転" :
					opacityReverseRadio.Checked = true;
					break;
				case "ユーザ" :
					opacityUserRadio.Checked = true;
					break;
				default : 
					opacityNoChangeRadio.Checked = true;
					break;
			}
			// An unrecognized priority token, including "不透明時優先" as okButton_Click writes it,
			// selects opacityDefaultRadio.
			if ( transSetting[6] == "透明時優先" )
			{
				transDefaultRadio.Checked = true;
			}
			else if ( transSetting[6] == "先優先" )
			{
				sakiRadio.Checked = true;
			}
			else if ( transSetting[6] == "後優先" )
			{
				atoRadio.Checked = true;
			}
			else 
			{
				opacityDefaultRadio.Checked = true;
			}

			// CaretWidth is "FontHeight", "FontHeight/2" or a pixel count. Other text makes
			// decimal.Parse throw, and a number above caretWidthNum's maximum of 40 throws on
			// assignment.
			string caretWidthText = Form1.mainForm.meSetting.CaretWidth;
			if ( caretWidthText == "FontHeight" )
			{
				fullCaretRadio.Checked = true;
			}
			else if ( caretWidthText == "FontHeight/2" )
			{
				halfCaretRadio.Checked = true;
			}
			else 
			{
				userCaretRadio.Checked = true;
				caretWidthNum.Value = decimal.Parse(caretWidthText);
			}

//おまけ
			string skinFolder = Form1.mainForm.DataFolderPath + "skin";
			string FileName = "";
			string Extension = "";
			// The leading empty entry becomes index 0, which omakeCombo_SelectedIndexChanged and
			// omakeButton_Click treat as no image.
			omakeCombo.Items.Add("");
			// The skin folder must exist, or GetFiles throws.
			foreach( string file in System.IO.Directory.GetFiles( skinFolder, "*.*" ) )
			{
				Extension = Path.GetExtension(file);
				// Extensions are lowercased before comparing, so "PHOTO.JPG" is listed as well.
				Extension = Extension.ToLower();
				if	( Extension == ".bmp" || Extension == ".jpg" || Extension == ".png" || Extension == ".jpeg" )
				{
					FileName = Path.GetFileName(file);
					omakeCombo.Items.Add( FileName );
				}
			}
			// OmakeColor is "R,G,B". If the value is malformed, the catch below swallows the error
			// and the picture keeps its designer color.
			string[] omakeColor = Form1.mainForm.meSetting.OmakeColor.Split(',');
			FileName = Form1.mainForm.meSetting.OmakeFile;
			try
			{
					omakePicture.BackColor = Color.FromArgb(int.Parse(omakeColor[0]), int.Parse(omakeColor[1]) , int.Parse(omakeColor[2]));
					// Setting Text on this drop-down list selects the matching entry. The combo's
					// handler is attached only afterwards, so the image is loaded here explicitly.
					if ( FileName != "" && File.Exists(skinFolder + "\\" + FileName ))
					{
						omakeCombo.Text = FileName;
						omakePicture.BackgroundImage = Image.FromFile( skinFolder + "\\" + FileName );
					}
			}
			catch {}
			// Checking the box enables the combo and the color button through
			// omakeCheck_CheckedChanged.
			omakeCheck.Checked = Form1.mainForm.meSetting.OmakeUse;
			toolTip.SetToolTip(omakePicture, skinFolder + "\r\nに、bmp, jpg, png ファイルを入れると選択できるようになります。");
			omakeCombo.SelectedIndexChanged += new System.EventHandler(this.omakeCombo_SelectedIndexChanged);
		}

		/// <summary>
		/// 登録ボタンクリック
		/// </summary>
		private void registButton_Click(object sender, System.EventArgs e)
		{
			// check first carries the validation message and is later reused as the working
			// pattern string.
			string check = "";

			//フィールドのチェック
			if (shuruiText.Text == "")
			{
				check = "ファイルの種類が入力されていません。";
				shuruiText.Focus();
			}
			else if (extensionText.Text == "")
			{
				check = "拡張子が入力されていません。";
				extensionText.Focus();
			}

			//エラーがあった場合はメッセージ
			if (check != "")
			{
				MessageBox.Show( check, MessageTitle, MessageBoxButtons.OK , MessageBoxIcon.Warning);
			}
			else
			{
				//拡張子を;で区切る
				check = extensionText.Text;
				string[] ext = check.Split(';');

				//拡張子のチェック
				check = "";
				for (int i = 0; i < ext.Length; i++)
				{
					// Each piece becomes a "*." pattern: "html" gets "*." in front, ".htm" gets
					// "*", and "*.txt" is kept. An empty piece, as from a trailing ';', becomes a
					// bare "*.".
					if (!ext[i].StartsWith("*."))
					{
						if (ext[i].StartsWith("."))
						{
							ext[i] = ext[i].Insert(0,"*");
						}
						else
						{
							ext[i] = ext[i].Insert(0,"*.");
						}
					}
					// Patterns are collected with a leading ';' that Substring(1) strips below.
					// Example: "html;.htm" yields ";*.html;*.htm".
					check += ";" + ext[i];
				}

				//拡張子を登録
				check = shuruiText.Text + "(" + check.Substring(1) + ")" + "|" + check.Substring(1);

				// The new entry goes to the top, which on this page marks the default type. With
				// type "HTML" and the example above, the item is
				// "HTML(*.html;*.htm)|*.html;*.htm". Entries are not compared, so a type
				// registered twice appears twice.
				extensionsList.Items.Insert(0, check);

				//拡張子をクリアし、フォーカスを戻す
				extensionText.Text = "";
				shuruiText.Text = "";
				shuruiText.Focus();
			}

		}

		/// <summary>
		/// ＯＫボタンクリック
		/// </summary>
		private void okButton_Click(object sender, System.EventArgs e)
		{
			// setting is reused as the builder for each delimited string written below.
			string setting = "";

			//閉じる
			CloseFlag = true;

			//プレビュー文字色が正しくない場合は処理中止
			if (ChangePreview() == false || ChangePreviewFont() == false)
			{
				// Either failed parse keeps the dialog open on the first tab with focus in the
				// size box. DialogResult is left unset, and CloseFlag false makes Form2_Closing
				// block the other ways of closing.
				MessageBox.Show("文字・背景色の設定が正しくありません。", MessageTitle , MessageBoxButtons.OK , MessageBoxIcon.Warning);
				
				tabControl.SelectedIndex = 0;
				
				fontSizeText.Focus();
				CloseFlag = false;
				return;
			}

			//フォームを閉じる場合は設定値控え保存
			if (CloseFlag == true)
			{
				// Display colors are taken from the bars, which the text handlers keep equal to
				// the clamped text.
				Form1.mainForm.temp.ForeRGB[0] = foreRBar.Value;
				Form1.mainForm.temp.ForeRGB[1] = foreGBar.Value;
				Form1.mainForm.temp.ForeRGB[2] = foreBBar.Value;
				Form1.mainForm.temp.BackRGB[0] = backRBar.Value;
				Form1.mainForm.temp.BackRGB[1] = backGBar.Value;
				Form1.mainForm.temp.BackRGB[2] = backBBar.Value;
				Form1.mainForm.temp.FontName = fontNameLabel.Text;
				// ChangePreviewFont has just parsed this text, so this parse succeeds.
				Form1.mainForm.temp.FontSize = float.Parse(fontSizeText.Text);

			//ここから本設定

				//拡張子タブ
				for (int i = 0; i < extensionsList.Items.Count; i++)
				{
					// Every item already has the "description|pattern" form, so appending '|' to
					// each gives the stored string, e.g. "A|*.a|B|*.b|". Form2_Load skips the
					// empty piece after the trailing '|'.
					setting += extensionsList.Items[i] + "|";
				}

				//拡張子チェック
				Form1.mainForm.meSetting.ExtensionCheck = extensionCheck.Checked;

				//バックアップタブ
				if (intervalNum.Value < intervalNum.Minimum)
				{
					// Spinner values are put back into range before they are saved as integers.
					intervalNum.Value = intervalNum.Minimum;
				}
				else if (intervalNum.Value > intervalNum.Maximum)
				{
					intervalNum.Value = intervalNum.Maximum;
				}
				if (savingNum.Value < savingNum.Minimum)
				{
					savingNum.Value = 1;
				}
				else if (savingNum.Value > savingNum.Maximum)
				{
					savingNum.Value = savingNum.Maximum;
				}

				//保存の設定

				Form1.mainForm.meSetting.Extensions = setting;

				Form1.mainForm.meSetting.BackupBeforeSave = useBackupCheck.Checked;
				Form1.mainForm.meSetting.AutoBackup = useAutoBackupCheck.Checked;
				Form1.mainForm.meSetting.BackupInterval = (int)intervalNum.Value;
				Form1.mainForm.meSetting.SavingDays = (int)savingNum.Value;

				//日本語入力システム等の設定
				Form1.mainForm.meSetting.OnIME = onIMECheck.Checked;
				Form1.mainForm.meSetting.IMECheck = imeCheck.Checked;
				Form1.mainForm.meSetting.CheckLength = (int)imeCheckNum.Value;

				//HTMLを閲覧のオプション設定

				if (saveRadio.Checked)
				{
					// Writes the same tokens that Form2_Load maps back to the three radios.
					Form1.mainForm.meSetting.ViewOption = "yes";
				}
				else if(copyRadio.Checked)
				{
					Form1.mainForm.meSetting.ViewOption = "no";
				}
				else
				{
					Form1.mainForm.meSetting.ViewOption = "message";
				}

				// Either a program path chosen in appliButton_Click or the default-browser marker
				// string written by defaultAppliButton_Click.
				Form1.mainForm.meSetting.BrowserPath = appliText.Text;

				Form1.mainForm.meSetting.TopMostBoot = topmostBootCheck.Checked;
				Form1.mainForm.meSetting.TransBoot = transBootCheck.Checked;
				Form1.mainForm.meSetting.OpacityBoot = opacityBootCheck.Checked;

				//透明時設定
				setting = "regular," ;
				// Rebuilt in the seven-field order Form2_Load reads. Example: bold, size 10,
				// white, user color 0,0,255 and later-pressed priority give
				// "bold,10,白,0,0,255,後優先".
				if ( transBoldCheck.Checked == true )
				{
					setting = "bold," ;
				}
				setting += transSizeCombo.Text + ",";
				if ( transBlackRadio.Checked == true )
				{
					setting += "黒";
				}
				else if ( transWhiteRadio.Checked == true )
				{
					setting += "白";
				}
				else if ( transReverseRadio.Checked == true )
				{
					setting += "反転";
				}
				else if ( transNoChangeRadio.Checked == true )
				{
					setting += "同じ";
				}
				else 
				{
					setting += "ユーザ";
				}
				// The user color is saved whatever color mode is chosen.
				setting += "," + transUserColorLabel.ForeColor.R + "," + transUserColorLabel.ForeColor.G + "," + transUserColorLabel.ForeColor.B + ",";
				if ( transDefaultRadio.Checked == true )
				{
					setting += "透明時優先";
				}
				else if ( opacityDefaultRadio.Checked == true )
				{
					setting += "不透明時優先";
				}
				else if ( sakiRadio.Checked == true )
				{
					setting += "先優先";
				}
				else 
				{
					setting += "後優先";
				}
				Form1.mainForm.meSetting.TransFontSetting = setting;

				//半透明時設定
				setting = "regular," ;
				if ( opacityBoldCheck.Checked == true )
				{
					setting = "bold," ;
				}
				setting += opacitySizeCombo.Text + ",";
				if ( opacityBlackRadio.Checked == true )
				{
					setting += "黒";
				}
				else if ( opacityWhiteRadio.Checked == true )
				{
					setting += "白";
				}
				else if ( opacityReverseRadio.Checked == true )
				{
					setting += "反転";
				}
				else if ( opacityNoChangeRadio.Checked == true )
				{
					setting += "同じ";
				}
				else 
				{
					setting += "ユーザ";
				}
				// This string stops after B, so it has six fields. The priority is kept only in
				// the transparent-mode string.
				setting += "," + opacityUserColorLabel.ForeColor.R + "," + opacityUserColorLabel.ForeColor.G + "," + opacityUserColorLabel.ForeColor.B;
				Form1.mainForm.meSetting.OpacityFontSetting = setting;

				//キャレット太さ
				if	( fullCaretRadio.Checked == true )
				{
					setting = "FontHeight";
				}
				else if ( halfCaretRadio.Checked == true )
				{
					setting = "FontHeight/2";
				}
				else 
				{
					// A user width is saved as the spinner's decimal text, which Form2_Load reads
					// back with decimal.Parse.
					setting = caretWidthNum.Value.ToString();
				}
				Form1.mainForm.meSetting.CaretWidth = setting;
				
				//おまけ
				Form1.mainForm.meSetting.OmakeUse = omakeCheck.Checked;
				// The combo text is empty when the first entry is selected, and Form2_Load treats
				// that as no image.
				Form1.mainForm.meSetting.OmakeFile = omakeCombo.Text;
				setting = omakePicture.BackColor.R + "," + omakePicture.BackColor.G + "," + omakePicture.BackColor.B;
				Form1.mainForm.meSetting.OmakeColor = setting;
				// When the dialog is shown with ShowDialog, setting DialogResult closes it.
				// CloseFlag is true here, so Form2_Closing lets the close through.
				this.DialogResult = DialogResult.OK;
			}
		}

		/// <summary>
		/// プレビューフォント設定
		/// </summary>
		private bool ChangePreviewFont()
		{
			// Returns false instead of throwing when the size text is not a number or the Font
			// constructor rejects it, e.g. size "0". okButton_Click relies on this result to keep
			// the dialog open.
			float size;
			try
			{
				size = float.Parse(fontSizeText.Text);
				// Regular style is always requested here; bold applies only to the two
				// transparency samples.
				previewText.Font = new Font(fontNameLabel.Text, size, FontStyle.Regular);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// フォント名リストボックス選択変更
		/// </summary>
		private void fontNameList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Only the label is written, so the label is the single record of the chosen name that
			// the preview and OK read.
			fontNameLabel.Text = fontNameList.SelectedItem.ToString();
			ChangePreviewFont();
		}

		/// <summary>
		/// フォントサイズリストボックス選択変更
		/// </summary>
		private void fontSizeList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The text box handler is unhooked while the text is written, so it does not push a
			// selection back into this list.
			fontSizeText.TextChanged -= new System.EventHandler (this.fontSizeText_TextChanged);
			fontSizeText.Text = fontSizeList.SelectedItem.ToString();
			fontSizeText.TextChanged +=new System.EventHandler (this.fontSizeText_TextChanged);
			ChangePreviewFont();
		}

		/// <summary>
		/// フォントサイズテキストボックステキスト変更
		/// </summary>
		private void fontSizeText_TextChanged(object sender, System.EventArgs e)
		{
			// The list handler is unhooked while the list follows the typed size. Text that does
			// not parse, such as "" while typing, leaves the selection as it was.
			fontSizeList.SelectedIndexChanged -= new System.EventHandler (this.fontSizeList_SelectedIndexChanged);
			try
			{
				fontSizeList.SelectedItem = float.Parse(fontSizeText.Text);
			}
			catch
			{
			}
			fontSizeList.SelectedIndexChanged +=new System.EventHandler (this.fontSizeList_SelectedIndexChanged);

			// Runs even for unparsable text. ChangePreviewFont then returns false, and the preview
			// keeps its previous font.
			ChangePreviewFont();
		}

		/// <summary>
		/// プレビューテキスト設定
		/// </summary>
		private void SetPreviewText()
		{
			// Looks for readme.txt beside the executable. A backslash is added only if StartupPath
			// lacks one.
			string path  = Application.StartupPath;
			if (!path.EndsWith(@"\"))
			{
				path += @"\";
			}
			path += "readme.txt";
			if (File.Exists(path))
			{
				try
				{
					// Loaded as plain text. A read failure falls back to the same short sample
					// used when the file is absent.
					previewText.LoadFile(path, RichTextBoxStreamType.PlainText);
				}
				catch
				{
					previewText.Text = "\r\n\r\n  ABCDEFG\r\n\r\n  あいうえお";
				}
			}
			else
			{
				previewText.Text = "\r\n\r\n  ABCDEFG\r\n\r\n  あいうえお";
			}
		}

		/// <summary>
		/// プレビューテキストを編集中のテキストにチェック
		/// </summary>
		private void previewTextCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			if (previewTextCheck.Checked == true)
			{
				// Shows the main form's mainText content, so colors and font can be judged on the
				// edited text. Unchecking restores the readme or sample text.
				previewText.Text = Form1.mainForm.mainText.Text;
			}
			else
			{
				SetPreviewText();
			}
		}

		/// <summary>
		/// プレビュー文字色チェンジ
		/// </summary>
		private bool ChangePreview()
		{
			// Parses all six channel texts; a parse failure or a value outside 0–255 makes
			// Color.FromArgb throw, and the method returns false. Between the two colors it
			// refreshes the sample text colors, because the reverse and no-change modes derive
			// from the foreground channels.
			try
			{
				previewText.ForeColor = Color.FromArgb(
					Int32.Parse(foreRText.Text), 
					Int32.Parse(foreGText.Text), 
					Int32.Parse(foreBText.Text));
				ChangeTransRadioCheck();
				ChangeOpacityRadioCheck();
				previewText.BackColor = Color.FromArgb(
					Int32.Parse(backRText.Text), 
					Int32.Parse(backGText.Text), 
					Int32.Parse(backBText.Text));
				// Both sample boxes share the preview background, so their text colors are judged
				// against it.
				opacityText.BackColor = previewText.BackColor;
				transText.BackColor = previewText.BackColor;
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// 文字赤バースクロール
		/// </summary>
		private void foreRBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// The text box's handler is detached while the bar value is copied in, so no clamping
			// runs for a value the bar already keeps within 0–255. The preview is then refreshed
			// once.
			foreRText.TextChanged -= new System.EventHandler(this.foreRText_TextChanged);
			foreRText.Text = foreRBar.Value.ToString();
			foreRText.TextChanged += new System.EventHandler(this.foreRText_TextChanged);
			ChangePreview();
		}

		/// <summary>
		/// 文字緑バースクロール
		/// </summary>
		private void foreGBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Same guard as the red bar, for the green foreground channel.
			foreGText.TextChanged -= new System.EventHandler(this.foreGText_TextChanged);
			foreGText.Text = foreGBar.Value.ToString();
			foreGText.TextChanged += new System.EventHandler(this.foreGText_TextChanged);
			ChangePreview();
		}

		/// <summary>
		/// 文字青バースクロール
		/// </summary>
		private void foreBBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Same guard as the red bar, for the blue foreground channel.
			foreBText.TextChanged -= new System.EventHandler(this.foreBText_TextChanged);
			foreBText.Text = foreBBar.Value.ToString();
			foreBText.TextChanged += new System.EventHandler(this.foreBText_TextChanged);
			ChangePreview();
		}

		/// <summary>
		/// 文字赤テキスト
		/// </summary>
		private void foreRText_TextChanged(object sender, System.EventArgs e)
		{
			//範囲外の値を補正
			try
			{
				// Clamps to 0–255: empty, negative or non-numeric text becomes "0", and anything
				// above 255 becomes "255". Writing Text re-enters this handler once. For "300",
				// the nested call sees "255", which is in range, and updates the bar and preview;
				// the outer call then repeats both.
				if (foreRText.Text == "" || int.Parse(foreRText.Text) < 0)
				{
					foreRText.Text = "0";
				}
				else if (int.Parse(foreRText.Text) > 255)
				{
					foreRText.Text = "255";
				}
			}
			catch
			{
				foreRText.Text = "0";
			}

			// Scroll is unhooked while the bar takes the clamped value, the reverse of the guard
			// in foreRBar_Scroll.
			foreRBar.Scroll -= new System.Windows.Forms.ScrollEventHandler(this.foreRBar_Scroll);
			try
			{		
				foreRBar.Value = Int32.Parse(foreRText.Text);
			}
			catch
			{
				foreRText.Text = "0";
			}
			foreRBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.foreRBar_Scroll);
			ChangePreview();
		}

		/// <summary>
		/// 文字緑テキスト
		/// </summary>
		private void foreGText_TextChanged(object sender, System.EventArgs e)
		{
			//範囲外の値を補正
			try
			{
				// Same clamping and bar sync as foreRText_TextChanged, for the green foreground
				// channel.
				if (foreGText.Text == "" || int.Parse(foreGText.Text) < 0)
				{
					foreGText.Text = "0";
				}
				else if (int.Parse(foreGText.Text) > 255)
				{
					foreGText.Text = "255";
				}
			}
			catch
			{
				foreGText.Text = "0";
			}

			foreGBar.Scroll -= new System.Windows.Forms.ScrollEventHandler(this.foreGBar_Scroll);
			try
			{		
				foreGBar.Value = Int32.Parse(foreGText.Text);
			}
			catch
			{
				foreGText.Text = "0";
			}
			foreGBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.foreGBar_Scroll);

			ChangePreview();
		}

		/// <summary>
		/// 文字青テキスト
		/// </summary>
		private void foreBText_TextChanged(object sender, System.EventArgs e)
		{
			//範囲外の値を補正
			try
			{
				// Same clamping and bar sync as foreRText_TextChanged, for the blue foreground
				// channel.
				if (foreBText.Text == "" || int.Parse(foreBText.Text) < 0)
				{
					foreBText.Text = "0";
				}
				else if (int.Parse(foreBText.Text) > 255)
				{
					foreBText.Text = "255";
				}
			}
			catch
			{
				foreBText.Text = "0";
			}

			foreBBar.Scroll -= new System.Windows.Forms.ScrollEventHandler(this.foreBBar_Scroll);
			try
			{		
				foreBBar.Value = Int32.Parse(foreBText.Text);
			}
			catch
			{
				foreBText.Text = "0";
			}
			foreBBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.foreBBar_Scroll);

			ChangePreview();
		}

		/// <summary>
		/// 文字赤テキストエントリ時に全選択
		/// </summary>
		private void foreRText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Clicking selects the whole value, so a new number can be typed over it.
			foreRText.SelectionStart = 0;
			foreRText.SelectionLength = foreRText.TextLength;
		}

		/// <summary>
		/// 文字緑テキストエントリ時に全選択
		/// </summary>
		private void foreGText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			foreGText.SelectionStart = 0;
			foreGText.SelectionLength = foreGText.TextLength;
		}

		/// <summary>
		/// 文字青テキストエントリ時に全選択
		/// </summary>
		private void foreBText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			foreBText.SelectionStart = 0;
			foreBText.SelectionLength = foreBText.TextLength;
		}

		/// <summary>
		/// 背景赤バースクロール
		/// </summary>
		private void backRBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Same guard as the foreground bars; ChangePreview here repaints the preview and both
			// sample backgrounds.
			backRText.TextChanged -= new System.EventHandler(this.backRText_TextChanged);
			backRText.Text = backRBar.Value.ToString();
			backRText.TextChanged += new System.EventHandler(this.backRText_TextChanged);
			ChangePreview();
		}

		/// <summary>
		/// 背景緑バースクロール
		/// </summary>
		private void backGBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			backGText.TextChanged -= new System.EventHandler(this.backGText_TextChanged);
			backGText.Text = backGBar.Value.ToString();
			backGText.TextChanged += new System.EventHandler(this.backGText_TextChanged);
			ChangePreview();
		}

		/// <summary>
		/// 背景青バースクロール
		/// </summary>
		private void backBBar_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			backBText.TextChanged -= new System.EventHandler(this.backBText_TextChanged);
			backBText.Text = backBBar.Value.ToString();
			backBText.TextChanged += new System.EventHandler(this.backBText_TextChanged);
			ChangePreview();
		}

		/// <summary>
		/// 背景赤テキスト
		/// </summary>
		private void backRText_TextChanged(object sender, System.EventArgs e)
		{
			//範囲外の値を補正
			try
			{
				// Background red uses the same clamping and bar sync as the foreground handlers.
				if (backRText.Text == "" || int.Parse(backRText.Text) < 0)
				{
					backRText.Text = "0";
				}
				else if (int.Parse(backRText.Text) > 255)
				{
					backRText.Text = "255";
				}
			}
			catch
			{
				backRText.Text = "0";
			}

			backRBar.Scroll -= new System.Windows.Forms.ScrollEventHandler(this.backRBar_Scroll);
			try
			{		
				backRBar.Value = Int32.Parse(backRText.Text);
			}
			catch
			{
				backRText.Text = "0";
			}
			backRBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.backRBar_Scroll);
			ChangePreview();
		}

		/// <summary>
		/// 背景緑テキスト
		/// </summary>
		private void backGText_TextChanged(object sender, System.EventArgs e)
		{
			//範囲外の値を補正
			try
			{
				// Background green, same clamping and bar sync.
				if (backGText.Text == "" || int.Parse(backGText.Text) < 0)
				{
					backGText.Text = "0";
				}
				else if (int.Parse(backGText.Text) > 255)
				{
					backGText.Text = "255";
				}
			}
			catch
			{
				backGText.Text = "0";
			}

			backGBar.Scroll -= new System.Windows.Forms.ScrollEventHandler(this.backGBar_Scroll);
			try
			{		
				backGBar.Value = Int32.Parse(backGText.Text);
			}
			catch
			{
				backGText.Text = "0";
			}
			backGBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.backGBar_Scroll);
			ChangePreview();
		}

		/// <summary>
		/// 背景青テキスト
		/// </summary>
		private void backBText_TextChanged(object sender, System.EventArgs e)
		{
			//範囲外の値を補正
			try
			{
				// Background blue, same clamping and bar sync.
				if (backBText.Text == "" || int.Parse(backBText.Text) < 0)
				{
					backBText.Text = "0";
				}
				else if (int.Parse(backBText.Text) > 255)
				{
					backBText.Text = "255";
				}
			}
			catch
			{
				backBText.Text = "0";
			}

			backBBar.Scroll -= new System.Windows.Forms.ScrollEventHandler(this.backBBar_Scroll);
			try
			{		
				backBBar.Value = Int32.Parse(backBText.Text);
			}
			catch
			{
				backBText.Text = "0";
			}
			backBBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.backBBar_Scroll);
			ChangePreview();
		}


		/// <summary>
		/// 背景赤テキストエントリ時に全選択
		/// </summary>
		private void backRText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			backRText.SelectionStart = 0;
			backRText.SelectionLength = backRText.TextLength;
		}

		/// <summary>
		/// 背景緑テキストエントリ時に全選択
		/// </summary>
		private void backGText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			backGText.SelectionStart = 0;
			backGText.SelectionLength = backGText.TextLength;
		}

		/// <summary>
		/// 背景青テキストエントリ時に全選択
		/// </summary>
		private void backBText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			backBText.SelectionStart = 0;
			backBText.SelectionLength = backBText.TextLength;
		}

		/// <summary>
		/// フォームクローズ
		/// </summary>
		private void Form2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancels any close, including the title-bar button, while CloseFlag is false.
			e.Cancel = !CloseFlag;
		}

		/// <summary>
		/// キャンセルボタンクリック
		/// </summary>
		private void cancelButton_Click(object sender, System.EventArgs e)
		{
			// Clears a block left by a failed OK, then closes with Cancel. Nothing is written back
			// to the main form.
			CloseFlag = true;
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// 自動バックアップを使用するチュックボックス
		/// </summary>
		private void useAutoBackupCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// The interval applies only to automatic backup, so its spinner follows this checkbox.
			intervalNum.Enabled = useAutoBackupCheck.Checked;
		}

		/// <summary>
		/// アプリケーションを参照するボタン
		/// </summary>
		private void appliButton_Click(object sender, System.EventArgs e)
		{
			//ファイルダイヤログの初期フォルダ名を記録
			string init = openFileDialog.InitialDirectory;

			//アプリケーションパス
			string appDir  = "";
			// The default-browser marker is not a path, so no starting folder is taken from it.
			if (appliText.Text != "標準のブラウザ")
			{
				appDir = System.IO.Path.GetDirectoryName(appliText.Text);
			}

			//フォルダを指定して、よみこみ
			openFileDialog.InitialDirectory = appDir;
			// The dialog's filter lists executables first, then all files.
			DialogResult result = openFileDialog.ShowDialog();

			//ＯＫ
			if (result == DialogResult.OK)
			{
				//表示
				appliText.Text = openFileDialog.FileName;

				//フォルダの状態に戻す
				openFileDialog.InitialDirectory = init;
			}
		}

		/// <summary>
		/// ブラウザデフォルトボタン
		/// </summary>
		private void defaultAppliButton_Click(object sender, System.EventArgs e)
		{
			// Writes the marker string that appliButton_Click recognizes and okButton_Click saves
			// as BrowserPath.
			appliText.Text = "標準のブラウザ";
		}

		/// <summary>
		/// 拡張子リストで選択が変更
		/// </summary>
		private void extensionsList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//非選択はすべて禁止
			if (extensionsList.SelectedIndex == -1)
			{
				upButton.Enabled = false;
				downButton.Enabled = false;
				deleteButton.Enabled = false;
				return;
			}

			//一番上の場合は↑禁止
			if (extensionsList.SelectedIndex == 0)
			{
				// These enabled states let upButton_Click and downButton_Click reach one position
				// up or down without their own bounds checks.
				upButton.Enabled = false;
			}
			else
			{
				upButton.Enabled = true;
			}

			//一番下の場合は↓禁止
			if (extensionsList.SelectedIndex == (extensionsList.Items.Count - 1))
			{
				downButton.Enabled = false;
			}
			else
			{
				downButton.Enabled = true;
			}

			deleteButton.Enabled = true;
		}

		/// <summary>
		/// 上ボタン押下
		/// </summary>
		private void upButton_Click(object sender, System.EventArgs e)
		{
			//選択中のリスト番号
			int index = extensionsList.SelectedIndex;

			//選択中の値
			string str = extensionsList.SelectedItem.ToString();

			// Two neighbouring items are swapped, and then the selection follows the moved item.
			// The up button is disabled at index 0, so index - 1 is at least 0.
			extensionsList.Items[index] = extensionsList.Items[index - 1];

			extensionsList.Items[index - 1] = str;

			// Setting SelectedIndex raises extensionsList_SelectedIndexChanged, which re-evaluates
			// the arrow buttons for the new position.
			extensionsList.SelectedIndex = index - 1;
		}

		/// <summary>
		/// 下ボタン押下
		/// </summary>
		private void downButton_Click(object sender, System.EventArgs e)
		{
			//選択中のリスト番号
			int index = extensionsList.SelectedIndex;

			//選択中の値
			string str = extensionsList.SelectedItem.ToString();

			// The down button is disabled on the last item, so index + 1 stays within the list.
			extensionsList.Items[index] = extensionsList.Items[index + 1];

			extensionsList.Items[index + 1] = str;

			// Reaching the last slot disables the down button through the same handler.
			extensionsList.SelectedIndex = index + 1;
		}

		/// <summary>
		/// ＨＴＭＬを開く際の拡張子のチェックON・OFFラベル
		/// </summary>
		private void extensionCheckText1_Click(object sender, System.EventArgs e)
		{
			// Both caption labels use this handler, so clicking either toggles the small checkbox
			// as its text would.
			extensionCheck.Checked = !extensionCheck.Checked;
		}

		/// <summary>
		/// ホームページリンク
		/// </summary>
		private void hpLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Opens the fixed homepage address through the shell's default handler.
			Process.Start("http://homepage.example/");			
		}

		/// <summary>
		/// メールリンク
		/// </summary>
		private void mailLinkLabel_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Prefixing the label text with mailto: passes the address to the default mail
			// program.
			Process.Start("mailto:" + mailLinkLabel.Text);
		}

		/// <summary>
		/// 削除ボタン押下
		/// </summary>
		private void deleteButton_Click(object sender, System.EventArgs e)
		{
			//選択中のリスト番号
			int index = extensionsList.SelectedIndex;

			// Does nothing without a selection; otherwise asks for confirmation before removing
			// the entry.
			if (index != -1)
			{
				DialogResult result =	MessageBox.Show("選択されているファイルの種類を、リストから削除します。" + "\r\n" +
					"よろしいですか？",
					MessageTitle,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question);

				if (result == DialogResult.Yes)
				{
					extensionsList.Items.RemoveAt(index);

					// After a removal, the type and extension input boxes are cleared as well.
					shuruiText.Text = "";
					extensionText.Text = "";
				}
			}
		}

		/// <summary>
		/// 日本語入力システムを必要に応じてオンにする
		/// </summary>
		private void imeCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// The character-count spinner applies only when content-based IME switching is on.
			imeCheckNum.Enabled = imeCheck.Checked;
		}

		/// <summary>
		/// セミコロンボタンクリック
		/// </summary>
		private void semiColonButton_Click(object sender, System.EventArgs e)
		{

			// A separator is appended only after existing text. The caret is then moved to the end
			// and focus returned, so typing continues after the ';'.
			if (extensionText.Text != "")
			{
				extensionText.Text += ";";
			}
			extensionText.SelectionStart = extensionText.Text.Length;
			extensionText.Focus();
		}

		/// <summary>
		/// 拡張子変更
		/// </summary>
		private void extensionText_TextChanged(object sender, System.EventArgs e)
		{
			// The semicolon button is usable only when there is text to separate.
			if (extensionText.Text.Length == 0)
			{
				semiColonButton.Enabled = false;
			}
			else
			{
				semiColonButton.Enabled = true;
			}
		}

		/// <summary>
		/// 常に前面に表示のチェックボックスの状態設定
		/// </summary>
		private void ChangeTopmostCheckStatus()
		{
			// Either boot-time transparency option forces "always on top" and locks its checkbox.
			// When both are off, the box is unlocked and the user is asked whether to clear it
			// too; answering No leaves it checked.
			if (transBootCheck.Checked == true || opacityBootCheck.Checked == true)
			{
				topmostBootCheck.Enabled = false;
				topmostBootCheck.Checked = true;
			}
			else
			{
				topmostBootCheck.Enabled = true;
				DialogResult result = MessageBox.Show(
					"「常に前面に表示」 の設定も解除しますか？", MessageTitle,
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question);
				if (result == DialogResult.Yes)
				{
					topmostBootCheck.Checked = false;
				}
			}
		}

		/// <summary>
		/// 入力領域の透明化チェック
		/// </summary>
		private void transBootCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeTopmostCheckStatus();
		}

		/// <summary>
		/// フォームの半透明化チェック
		/// </summary>
		private void opacityBootCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeTopmostCheckStatus();
		}

		/// <summary>
		/// 透明文字ラジオ変更
		/// </summary>
		private void ChangeTransRadioCheck()
		{
			// Sets the transparent-mode sample color from the selected radio. Black keeps the
			// initial 0,0,0; reverse subtracts each foreground channel from 255, so 30,100,255
			// gives 225,155,0; user reads the hidden label; no-change copies the foreground. Only
			// the user mode enables the color button.
			int r = 0;
			int g = 0;
			int b = 0;
			transUserButton.Enabled = false;
			if ( transWhiteRadio.Checked == true )
			{
				r = 255;
				g = 255;
				b = 255;
			}
			else if ( transReverseRadio.Checked == true )
			{
				r = Math.Abs(255 - Int32.Parse(foreRText.Text));
				g = Math.Abs(255 - Int32.Parse(foreGText.Text));
				b = Math.Abs(255 - Int32.Parse(foreBText.Text));
			}
			else if ( transUserRadio.Checked == true )
			{
				r = transUserColorLabel.ForeColor.R;
				g = transUserColorLabel.ForeColor.G;
				b = transUserColorLabel.ForeColor.B;
				transUserButton.Enabled = true;
			}
			else if ( transNoChangeRadio.Checked == true )
			{
				r = Int32.Parse(foreRText.Text);
				g = Int32.Parse(foreGText.Text);
				b = Int32.Parse(foreBText.Text);
			}
			transText.ForeColor = Color.FromArgb(r, g ,b);
		}

		/// <summary>
		/// 透明色ラジオ黒に
		/// </summary>
		private void transBlackRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// A radio raises CheckedChanged both when it is checked and when it is unchecked, so
			// the sample is recomputed on each switch.
			ChangeTransRadioCheck();
		}

		/// <summary>
		/// 透明色ラジオ白に
		/// </summary>
		private void transWhiteRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeTransRadioCheck();
		}

		/// <summary>
		/// 透明色ラジオ反転に
		/// </summary>
		private void transReverseRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeTransRadioCheck();
		}

		/// <summary>
		/// 透明色ラジオユーザー指定へ
		/// </summary>
		private void transUserRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeTransRadioCheck();
		}

		
		/// <summary>
		/// 半透明文字ラジオ変更
		/// </summary>
		private void ChangeOpacityRadioCheck()
		{
			// Same color rules as ChangeTransRadioCheck, applied to the semi-transparent sample
			// and its user-color button.
			int r = 0;
			int g = 0;
			int b = 0;
			opacityUserButton.Enabled = false;
			if ( opacityWhiteRadio.Checked == true )
			{
				r = 255;
				g = 255;
				b = 255;
			}
			else if ( opacityReverseRadio.Checked == true )
			{
				r = Math.Abs(255 - Int32.Parse(foreRText.Text));
				g = Math.Abs(255 - Int32.Parse(foreGText.Text));
				b = Math.Abs(255 - Int32.Parse(foreBText.Text));
			}
			else if ( opacityUserRadio.Checked == true )
			{
				r = opacityUserColorLabel.ForeColor.R;
				g = opacityUserColorLabel.ForeColor.G;
				b = opacityUserColorLabel.ForeColor.B;
				opacityUserButton.Enabled = true;
			}
			else if ( opacityNoChangeRadio.Checked == true )
			{
				r = Int32.Parse(foreRText.Text);
				g = Int32.Parse(foreGText.Text);
				b = Int32.Parse(foreBText.Text);
			}
			opacityText.ForeColor = Color.FromArgb(r, g ,b);
		}

		/// <summary>
		/// 半透明色ラジオ黒に
		/// </summary>
		private void opacityBlackRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeOpacityRadioCheck();
		}

		/// <summary>
		/// 半透明色ラジオ白に
		/// </summary>
		private void opacityWhiteRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeOpacityRadioCheck();
		}

		/// <summary>
		/// 半透明色ラジオ反転に
		/// </summary>
		private void opacityReverseRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeOpacityRadioCheck();
		}

		/// <summary>
		/// 半透明色ラジオ変更しない
		/// </summary>
		private void opacityNoChangeRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeOpacityRadioCheck();
		}

		/// <summary>
		/// 半透明色ラジオユーザー指定へ
		/// </summary>
		private void opacityUserRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeOpacityRadioCheck();
		}

		/// <summary>
		/// 透明文字のユーザー指定ボタン
		/// </summary>
		private void transUserButton_Click(object sender, System.EventArgs e)
		{
			// The color is kept only on OK. The hidden label stores it for okButton_Click, and the
			// sample shows it at once.
			DialogResult result = colorDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				transUserColorLabel.ForeColor = colorDialog.Color;
				transText.ForeColor = colorDialog.Color;
			}
		}

		/// <summary>
		/// 半透明文字のユーザー指定ボタン
		/// </summary>
		private void opacityUserButton_Click(object sender, System.EventArgs e)
		{
			// Same as transUserButton_Click, for the semi-transparent sample and its hidden label.
			DialogResult result = colorDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				opacityUserColorLabel.ForeColor = colorDialog.Color;
				opacityText.ForeColor = colorDialog.Color;
			}
		}

		/// <summary>
		/// 透明化時のフォント設定
		/// </summary>
		private void TransFontChange()
		{
			// Size rules: "同じ" follows fontSizeText, any other entry is parsed from the combo, and
			// a value that fails to parse falls back to meSetting.FontSize.
			float Size;
			if ( transSizeCombo.Text == "同じ" )
			{
				try
				{
					Size = float.Parse(fontSizeText.Text);
				}
				catch
				{
					Size = Form1.mainForm.meSetting.FontSize;
				}
			}
			else 
			{
				try
				{
					Size = float.Parse(transSizeCombo.Text);
				}
				catch
				{
					Size = Form1.mainForm.meSetting.FontSize;
				}
			}
			if ( transBoldCheck.Checked == true )
			{
				// The bold branch ORs Bold into the current style. The other branch ANDs with
				// Regular, whose value is 0, which clears every style flag.
				transText.Font = new Font(transText.Font.Name, Size, transText.Font.Style | FontStyle.Bold); 
			}
			else 
			{
				transText.Font = new Font(transText.Font.Name, Size, transText.Font.Style & FontStyle.Regular); 
			}
		}

		/// <summary>
		/// 透明化時のフォント太字の変更
		/// </summary>
		private void transBoldCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			TransFontChange();
		}

		/// <summary>
		/// 透明化時のフォントサイズの変更
		/// </summary>
		private void transSizeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			TransFontChange();
		}

		/// <summary>
		/// 半透明化時のフォント設定
		/// </summary>
		private void OpacityFontChange()
		{
			// Same size and weight rules as TransFontChange, for the semi-transparent sample box.
			float Size;
			if ( opacitySizeCombo.Text == "同じ" )
			{
				try
				{
					Size = float.Parse(fontSizeText.Text);
				}
				catch
				{
					Size = Form1.mainForm.meSetting.FontSize;
				}
			}
			else 
			{
				try
				{
					Size = float.Parse(opacitySizeCombo.Text);
				}
				catch
				{
					Size = Form1.mainForm.meSetting.FontSize;
				}
			}
			if ( opacityBoldCheck.Checked == true )
			{
				opacityText.Font = new Font(opacityText.Font.Name, Size, opacityText.Font.Style | FontStyle.Bold); 
			}
			else 
			{
				opacityText.Font = new Font(opacityText.Font.Name, Size, opacityText.Font.Style & FontStyle.Regular); 
			}
		}

		/// <summary>
		/// 半透明化時のフォント太字の変更
		/// </summary>
		private void opacityBoldCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			OpacityFontChange();
		}

		/// <summary>
		/// 半透明化時のフォントサイズの変更
		/// </summary>
		private void opacitySizeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			OpacityFontChange();
		}

		/// <summary>
		/// 半透明化の値を減らす
		/// </summary>
		private void opacityMinusButton_Click(object sender, System.EventArgs e)
		{
			// Lowers the dialog's own opacity by 0.1 to preview the semi-transparent look,
			// stopping at 0.5; from 0.55 the result 0.45 is raised to 0.5.
			double result = this.Opacity - 0.1;
			if ( result < 0.5 )
			{
				result = 0.5;
			}
			this.Opacity = result;
		}

		/// <summary>
		/// 半透明化の値を増やす
		/// </summary>
		private void opacityPlusButton_Click(object sender, System.EventArgs e)
		{
			// Raises the opacity by 0.1 up to a cap of 1, fully opaque.
			double result = this.Opacity + 0.1;
			if ( result > 1 )
			{
				result = 1;
			}
			this.Opacity = result;
		}

		/// <summary>
		/// タブが切り替わったら、透明度をマックスに
		/// </summary>
		private void tabControl_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Resets the dialog to fully opaque on a tab change whenever tabControl's TabIndex,
			// set to 2 in the designer, is not 3.
			if ( tabControl.TabIndex != 3 )
			{
				this.Opacity = 1;
			}
		}

		/// <summary>
		/// 透明色テスト
		/// </summary>
		private void transTestCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// While checked, the form's TransparencyKey becomes a color near the sample
			// background: red is 255 minus the background red, while green and blue are kept. The
			// sample box is given that same color, so it shows through. If that red equals the
			// sample text's red, it is lowered by one, and −1 becomes 2. For example, a white
			// background gives red 0, and with black text that becomes 2.
			int r;
			int g;
			int b;
			if ( transTestCheck.Checked == true )
			{
				r = Math.Abs(255 - opacityText.BackColor.R);
				g = opacityText.BackColor.G;
				b = opacityText.BackColor.B;
				if ( transText.ForeColor.R == r )
				{
					r --;
						if ( r < 0)
						{
							r = 2 ;
						}
				}
				this.TransparencyKey = Color.FromArgb(r,g,b);
			}
			else 
			{
				r = opacityText.BackColor.R;
				g = opacityText.BackColor.G;
				b = opacityText.BackColor.B;
				// Unchecking turns AllowTransparency off and gives the sample box back the preview
				// background.
				this.AllowTransparency = false;
			}
			transText.BackColor = Color.FromArgb(r,g,b);
		}

		/// <summary>
		/// キャレットの太さ・ユーザ指定チェックと連動
		/// </summary>
		private void userCaretRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			// The width spinner is editable only for the user-defined caret width.
			caretWidthNum.Enabled = userCaretRadio.Checked;
		}

		/// <summary>
		/// おまけの色ボタン
		/// </summary>
		private void omakeButton_Click(object sender, System.EventArgs e)
		{
			// The color dialog opens on the current color. Choosing a color selects the empty
			// entry, which runs omakeCombo_SelectedIndexChanged and clears the image.
			colorDialog.Color = omakePicture.BackColor;
			DialogResult result = colorDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				omakePicture.BackColor = colorDialog.Color;
				omakeCombo.SelectedIndex = 0;
			}
		}


		/// <summary>
		/// おまけチェックボックス
		/// </summary>
		private void omakeCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// The combo and the color button follow the checkbox; the chosen file and color are
			// kept either way.
			omakeCombo.Enabled = omakeCheck.Checked;
			omakeButton.Enabled = omakeCheck.Checked;
		}

		/// <summary>
		/// おまけの画像を指定
		/// </summary>
		private void omakeCombo_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			//フォルダの指定
			string skinFolder = Form1.mainForm.DataFolderPath + @"skin\";

			//ファイル名が選択されているか？
			if ( omakeCombo.SelectedIndex > 0 )
			{
				// The path is the skin folder plus the selected file name. A file that cannot be
				// loaded as an image leaves the picture blank.
				try
				{
					skinFolder += omakeCombo.SelectedItem.ToString();
					omakePicture.BackgroundImage = Image.FromFile( skinFolder );
				}
				catch
				{
					omakePicture.BackgroundImage = null;
				}
			}
			else 
			{
				omakePicture.BackgroundImage = null;
			}
		}

	}
}
