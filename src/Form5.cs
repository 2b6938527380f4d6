/*
 * Lists the files in the data folder's backup subfolder with the highest name first, shows the
 * selected file's text decoded by an encoding letter in its name, and lets the user copy the text,
 * open the file in its associated application, or pass its path to the main form. GetFileNames
 * fills the list on load and on refresh. Selecting an entry loads the file and sets FilePath,
 * which both open buttons then use. Form1.mainForm supplies the folder, icon, IME mode and topmost
 * state.
 */
namespace memoSuke
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Security.Permissions;

	public class Form5 : System.Windows.Forms.Form
	{
		const string MessageTitle = "めもすけ－バックアップファイルを開く";
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button appliOpenButton;
		private System.Windows.Forms.Button openButton;
		private System.Windows.Forms.ListBox bufferList;
		private System.Windows.Forms.ListBox fileList;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.RichTextBox backupText;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.StatusBarPanel pathPanel;
		private System.Windows.Forms.StatusBarPanel datePanel;
		private System.Windows.Forms.Button getFileButton;
		private System.Windows.Forms.ContextMenu contextMenu;
		private System.Windows.Forms.MenuItem popCopy;
		private System.Windows.Forms.Button copyButton;
		private System.Windows.Forms.MenuItem popSelectAll;
		private System.Windows.Forms.RichTextBox bufferText;
		private System.Windows.Forms.StatusBarPanel encodePanel;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.CheckBox topmostCheck;
		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.ToolTip toolTip;
		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Full path of the file last shown; empty until an entry is selected, so the open buttons
		/// act on an empty path before then.
		/// </summary>
		private string FilePath;

		public Form5()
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
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form5));
			this.panel1 = new System.Windows.Forms.Panel();
			this.bufferText = new System.Windows.Forms.RichTextBox();
			this.copyButton = new System.Windows.Forms.Button();
			this.openButton = new System.Windows.Forms.Button();
			this.appliOpenButton = new System.Windows.Forms.Button();
			this.bufferList = new System.Windows.Forms.ListBox();
			this.getFileButton = new System.Windows.Forms.Button();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.pathPanel = new System.Windows.Forms.StatusBarPanel();
			this.datePanel = new System.Windows.Forms.StatusBarPanel();
			this.encodePanel = new System.Windows.Forms.StatusBarPanel();
			this.fileList = new System.Windows.Forms.ListBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.backupText = new System.Windows.Forms.RichTextBox();
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.popCopy = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.popSelectAll = new System.Windows.Forms.MenuItem();
			this.topmostCheck = new System.Windows.Forms.CheckBox();
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pathPanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.datePanel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.encodePanel)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {this.getFileButton,
																				 this.topmostCheck,
																				 this.bufferText,
																				 this.copyButton,
																				 this.openButton,
																				 this.appliOpenButton,
																				 this.bufferList});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(512, 32);
			this.panel1.TabIndex = 0;
			// 
			// bufferText
			// 
			this.bufferText.DetectUrls = false;
			this.bufferText.Location = new System.Drawing.Point(0, 0);
			this.bufferText.Name = "bufferText";
			this.bufferText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
			this.bufferText.Size = new System.Drawing.Size(64, 8);
			this.bufferText.TabIndex = 7;
			this.bufferText.TabStop = false;
			this.bufferText.Text = "";
			this.bufferText.Visible = false;
			// 
			// copyButton
			// 
			this.copyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.copyButton.Location = new System.Drawing.Point(152, 0);
			this.copyButton.Name = "copyButton";
			this.copyButton.Size = new System.Drawing.Size(72, 32);
			this.copyButton.TabIndex = 2;
			this.copyButton.Text = "コピー(&C)";
			this.copyButton.Click += new System.EventHandler(this.copyButton_Click);
			// 
			// openButton
			// 
			this.openButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.openButton.Location = new System.Drawing.Point(374, 0);
			this.openButton.Name = "openButton";
			this.openButton.Size = new System.Drawing.Size(136, 32);
			this.openButton.TabIndex = 0;
			this.openButton.Text = "めもすけで開く(&O)";
			this.openButton.Click += new System.EventHandler(this.openButton_Click);
			// 
			// appliOpenButton
			// 
			this.appliOpenButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.appliOpenButton.Location = new System.Drawing.Point(230, 0);
			this.appliOpenButton.Name = "appliOpenButton";
			this.appliOpenButton.Size = new System.Drawing.Size(136, 32);
			this.appliOpenButton.TabIndex = 1;
			this.appliOpenButton.Click += new System.EventHandler(this.appliOpenButton_Click);
			// 
			// bufferList
			// 
			this.bufferList.ItemHeight = 12;
			this.bufferList.Location = new System.Drawing.Point(104, 16);
			this.bufferList.Name = "bufferList";
			this.bufferList.Size = new System.Drawing.Size(48, 16);
			this.bufferList.TabIndex = 4;
			this.bufferList.TabStop = false;
			this.bufferList.Visible = false;
			// 
			// getFileButton
			// 
			this.getFileButton.Location = new System.Drawing.Point(40, 8);
			this.getFileButton.Name = "getFileButton";
			this.getFileButton.Size = new System.Drawing.Size(104, 24);
			this.getFileButton.TabIndex = 3;
			this.getFileButton.Text = "リスト再取得(&L)";
			this.getFileButton.Click += new System.EventHandler(this.getFileButton_Click);
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 322);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.pathPanel,
																						 this.datePanel,
																						 this.encodePanel});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(512, 22);
			this.statusBar.TabIndex = 1;
			// 
			// pathPanel
			// 
			this.pathPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.pathPanel.Width = 10;
			// 
			// datePanel
			// 
			this.datePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.datePanel.Width = 476;
			// 
			// encodePanel
			// 
			this.encodePanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Contents;
			this.encodePanel.Width = 10;
			// 
			// fileList
			// 
			this.fileList.Dock = System.Windows.Forms.DockStyle.Left;
			this.fileList.IntegralHeight = false;
			this.fileList.ItemHeight = 12;
			this.fileList.Location = new System.Drawing.Point(0, 32);
			this.fileList.Name = "fileList";
			this.fileList.Size = new System.Drawing.Size(144, 290);
			this.fileList.TabIndex = 0;
			this.fileList.SelectedIndexChanged += new System.EventHandler(this.fileList_SelectedIndexChanged);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(144, 32);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 290);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// backupText
			// 
			this.backupText.ContextMenu = this.contextMenu;
			this.backupText.DetectUrls = false;
			this.backupText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.backupText.HideSelection = false;
			this.backupText.Location = new System.Drawing.Point(147, 32);
			this.backupText.Name = "backupText";
			this.backupText.Size = new System.Drawing.Size(365, 290);
			this.backupText.TabIndex = 2;
			this.backupText.Text = "";
			// 
			// contextMenu
			// 
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.popCopy,
																						this.menuItem1,
																						this.popSelectAll});
			this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
			// 
			// popCopy
			// 
			this.popCopy.Index = 0;
			this.popCopy.Text = "コピー(&C)";
			this.popCopy.Click += new System.EventHandler(this.popCopy_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			this.menuItem1.Text = "-";
			// 
			// popSelectAll
			// 
			this.popSelectAll.Index = 2;
			this.popSelectAll.Text = "すべて選択(&A)";
			this.popSelectAll.Click += new System.EventHandler(this.popSelectAll_Click);
			// 
			// topmostCheck
			// 
			this.topmostCheck.Appearance = System.Windows.Forms.Appearance.Button;
			this.topmostCheck.Checked = true;
			this.topmostCheck.CheckState = System.Windows.Forms.CheckState.Checked;
			this.topmostCheck.ImageIndex = 0;
			this.topmostCheck.ImageList = this.imageList;
			this.topmostCheck.Location = new System.Drawing.Point(8, 8);
			this.topmostCheck.Name = "topmostCheck";
			this.topmostCheck.Size = new System.Drawing.Size(24, 24);
			this.topmostCheck.TabIndex = 8;
			this.topmostCheck.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.toolTip.SetToolTip(this.topmostCheck, "前面表示 オン：オフ");
			this.topmostCheck.CheckedChanged += new System.EventHandler(this.topmostCheck_CheckedChanged);
			// 
			// imageList
			// 
			this.imageList.ImageSize = new System.Drawing.Size(24, 24);
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Blue;
			// 
			// Form5
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(512, 344);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.backupText,
																		  this.splitter1,
																		  this.fileList,
																		  this.statusBar,
																		  this.panel1});
			this.Name = "Form5";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.Form5_Load);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pathPanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.datePanel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.encodePanel)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void Form5_Load(object sender, System.EventArgs e)
		{
			this.Text = MessageTitle;
			this.Icon = Form1.mainForm.Icon;
			appliOpenButton.Text = "関連付けられた\r\nアプリケーションで開く(&A)";
			FilePath = "";
			backupText.ImeMode = Form1.mainForm.mainText.ImeMode;
			GetFileNames();
			// Matches topmostCheck, which starts checked.
			this.TopMost = true;
			backupText.AutoWordSelection = false;
		}

		private void GetFileNames()
		{
			//　バックアップディレクトリを取得する
			string backupPath = Form1.mainForm.DataFolderPath + "\\backup";

			//　ファイルリストをクリアする
			bufferList.Items.Clear();
			fileList.Items.Clear();
			//　ファイルの新しい順に入れ替えしているので、一度ソートを元に戻す
			bufferList.Sorted = false;

			//　指定されたディレクトリ内のファイルを検索し、リストに登録していく
			string	dispStr;
			foreach(string fPath in System.IO.Directory.GetFiles(backupPath,"*.*")){
				//　ファイル名ブロック：上から順に、
				dispStr = System.IO.Path.GetFileName(fPath);
				bufferList.Items.Add(dispStr);
			}

			//　ソートを元に戻す
			bufferList.Sorted = true;
			// Detached while filling so adding entries cannot trigger a file load.
			fileList.SelectedIndexChanged -= new EventHandler(fileList_SelectedIndexChanged);
			for(int i=bufferList.Items.Count-1; i>=0; i--){
				fileList.Items.Add(bufferList.Items[i].ToString());
			}
			fileList.SelectedIndexChanged += new EventHandler(fileList_SelectedIndexChanged);
		}

		private void fileList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Null when the selection is cleared, for example by Items.Clear in GetFileNames.
			if(fileList.SelectedItem == null){
				return;
			}

			System.Text.Encoding	fileEnc;
			String					enc;
			String					backupDir = Form1.mainForm.DataFolderPath;
			
			// Joins "backup" with exactly one separator whether or not the data folder path ends
			// in one.
			if(backupDir.EndsWith("\\")){
				backupDir += "backup\\";
			}
			else{
				backupDir += "\\backup\\";
			}

			//　バックアップファイル名・日時・エンコーディングを取得する：開始
			string				fileName = fileList.SelectedItem.ToString();
			// The name needs at least three underscore-separated parts: date digits, time digits,
			// then an encoding letter.
			string[]			fileInfo = fileName.Split('_');
			string				encStr = fileInfo[2];

			//　パスを記録しておく
			pathPanel.Text = fileName;
			FilePath = backupDir+fileName;
			//　バックアップファイル名・日時・エンコーディングを取得する：終了

			switch(encStr){
				case "J" :
					fileEnc = System.Text.Encoding.GetEncoding("ISO-2022-JP");
					enc = "JIS";
					break;
				case "E" :
					fileEnc = System.Text.Encoding.GetEncoding("EUC-JP");
					enc = "EUC";
					break;
				case "U" :
					fileEnc = System.Text.Encoding.Unicode;
					enc = "Unicode";
					break;
				case "T" :
					fileEnc = System.Text.Encoding.UTF8;
					enc = "UTF-8";
					break;
				default :
					fileEnc = System.Text.Encoding.GetEncoding("Shift_JIS");
					enc = "Shift_JIS";
					break;
			}
			System.IO.StreamReader	sr = new System.IO.StreamReader(FilePath,fileEnc);
			backupText.Text = sr.ReadToEnd();
			sr.Close();
			// Splits the first six characters of each part into pairs, so "123456" in the first
			// part shows as 12/34/56.
			datePanel.Text = "バックアップ日時 ： "+fileInfo[0].Substring(0,2)+"/"+fileInfo[0].Substring(2,2)+"/"+fileInfo[0].Substring(4,2)
							+" "+fileInfo[1].Substring(0,2)+":"+fileInfo[1].Substring(2,2)+":"+fileInfo[1].Substring(4,2);
			encodePanel.Text = enc;
			// Empties the hidden copy buffer so a previous file's text does not linger there.
			bufferText.Text = "";
		}

		private void appliOpenButton_Click(object sender, System.EventArgs e)
		{
			// Skips the call if no file is selected or the file has gone since listing; any
			// exception from Process.Start is swallowed.
			if(System.IO.File.Exists(FilePath)){
				try{
					System.Diagnostics.Process.Start(FilePath);
				}
				catch{
				}
			}
		}

		private void getFileButton_Click(object sender, System.EventArgs e)
		{
			GetFileNames();
		}

		private void popCopy_Click(object sender, System.EventArgs e)
		{
			backupText.Copy();
		}

		private void openButton_Click(object sender, System.EventArgs e)
		{
			// Only hands the path to the main form's BackupPath; this form stays open.
			Form1.mainForm.BackupPath = FilePath;
		}

		/// <summary>
		/// Enables Copy only when text is selected and Select All only when there is text.
		/// </summary>
		private void contextMenu_Popup(object sender, System.EventArgs e)
		{
			if(backupText.SelectedText.Length == 0){
				popCopy.Enabled = false;
			}
			else{
				popCopy.Enabled = true;
			}

			if(backupText.Text.Length == 0){
				popSelectAll.Enabled = false;
			}
			else{
				popSelectAll.Enabled = true;
			}
		}

		private void popSelectAll_Click(object sender, System.EventArgs e)
		{
			backupText.SelectAll();
		}

		private void copyButton_Click(object sender, System.EventArgs e)
		{
			// With no selection, copies the whole text through the hidden bufferText so
			// backupText's caret and selection are left unchanged.
			if(backupText.SelectedText.Length == 0){
				bufferText.Text = backupText.Text;
				bufferText.SelectAll();
				bufferText.Copy();
			}
			else{
				backupText.Copy();
			}
		}

		private void topmostCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			// 常に手前オプションオフでも最前面オプションがオンの場合は、そのままにしておく
			if(Form1.mainForm.TopMost == false){
				this.TopMost = topmostCheck.Checked;
			}
			// Image 0 shows the on state and image 1 the off state.
			if(topmostCheck.Checked==true){
				topmostCheck.ImageIndex = 0;
			}
			else{
				topmostCheck.ImageIndex = 1;
			}
		}
	}
}
