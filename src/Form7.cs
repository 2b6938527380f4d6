/*
 * Lists plain-text templates from the "template" subfolder of the main form's data folder and runs
 * in one of three modes, which Form7_Load reads from the main form. In "open" mode the displayed
 * template replaces the main editor's text, in "edit" mode the selected template is rewritten, and
 * any other value saves the main editor's text as a new template. Selecting a list entry loads the
 * file into the upper edit box, or, in save mode, into the read-only preview box below it. Saving
 * writes the edit box to "<name>.txt", clears both fields and re-reads the folder listing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;

namespace memoSuke
{
	public class Form7 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Rich edit message sent with lParam 0, which clears all of the control's language
		/// options, such as automatic font switching.
		/// </summary>
		private const uint EM_SETLANGOPTIONS = 0x0478;

		[DllImport("user32.dll", EntryPoint = "SendMessageA")]
		private static extern uint SendMessage(IntPtr hWnd, uint wMsg, uint wParam, uint lParam);

		private StatusBarPanel templateFolderPanel;
		private Panel panel1;
		private Panel panel2;
		private Splitter splitter1;
		private Button exeButton;
		private StatusBar statusBar;
		private ListBox templateList;
		private RichTextBox viewText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox nameText;

		/// <summary>
		/// Holds "open", "edit" or another value, which is treated as save mode. Set once in
		/// Form7_Load and compared by string in every mode-dependent handler.
		/// </summary>
		string TemplateMode;
		/// <summary>
		/// Form7_Load appends the mode suffix once. The result becomes the window caption and the
		/// caption of every message box here except the delete failure.
		/// </summary>
		string MessageTitle="めもすけ－テンプレート";
		private System.Windows.Forms.MainMenu mainMenu;
		private System.Windows.Forms.MenuItem fileMenu;
		private System.Windows.Forms.MenuItem deleteMenu;
		private System.Windows.Forms.ContextMenu contextMenu;
		private System.Windows.Forms.MenuItem copyPop;
		private System.Windows.Forms.MenuItem allSelectPop;
		private System.Windows.Forms.MenuItem cutPop;
		private System.Windows.Forms.MenuItem pastePop;
		private System.Windows.Forms.MenuItem menuItem3;

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.ContextMenu previewContextMenu;
		private System.Windows.Forms.MenuItem previewCopyPop;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem previewAllSelectPop;
		private System.Windows.Forms.RichTextBox previewText;
		private System.Windows.Forms.MenuItem viewMenu;
		private System.Windows.Forms.MenuItem wordWrapMenu;

		public Form7()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。同じ内容を持つメソッドを、
		/// フォームエディタで修正しないでください。コード エディタを使っているときは
		/// このメソッドを書き換えないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.templateFolderPanel = new System.Windows.Forms.StatusBarPanel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.nameText = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.exeButton = new System.Windows.Forms.Button();
			this.panel2 = new System.Windows.Forms.Panel();
			this.templateList = new System.Windows.Forms.ListBox();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.viewText = new System.Windows.Forms.RichTextBox();
			this.contextMenu = new System.Windows.Forms.ContextMenu();
			this.cutPop = new System.Windows.Forms.MenuItem();
			this.copyPop = new System.Windows.Forms.MenuItem();
			this.pastePop = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.allSelectPop = new System.Windows.Forms.MenuItem();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.fileMenu = new System.Windows.Forms.MenuItem();
			this.deleteMenu = new System.Windows.Forms.MenuItem();
			this.viewMenu = new System.Windows.Forms.MenuItem();
			this.wordWrapMenu = new System.Windows.Forms.MenuItem();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.previewText = new System.Windows.Forms.RichTextBox();
			this.previewContextMenu = new System.Windows.Forms.ContextMenu();
			this.previewCopyPop = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.previewAllSelectPop = new System.Windows.Forms.MenuItem();
			((System.ComponentModel.ISupportInitialize)(this.templateFolderPanel)).BeginInit();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 299);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {  this.templateFolderPanel});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(448, 22);
			this.statusBar.TabIndex = 2;
			this.statusBar.Text = "statusBar1";
			// 
			// templateFolderPanel
			// 
			this.templateFolderPanel.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.templateFolderPanel.Width = 432;
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.nameText);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.exeButton);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(448, 32);
			this.panel1.TabIndex = 1;
			// 
			// nameText
			// 
			this.nameText.ForeColor = System.Drawing.SystemColors.WindowText;
			this.nameText.Location = new System.Drawing.Point(112, 8);
			this.nameText.Name = "nameText";
			this.nameText.Size = new System.Drawing.Size(144, 19);
			this.nameText.TabIndex = 1;
			this.nameText.Text = "";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(104, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "テンプレート名(&N) ：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// exeButton
			// 
			this.exeButton.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.exeButton.Location = new System.Drawing.Point(264, 0);
			this.exeButton.Name = "exeButton";
			this.exeButton.Size = new System.Drawing.Size(184, 32);
			this.exeButton.TabIndex = 2;
			this.exeButton.Text = "表示中のテンプレートを使用(&T)";
			this.exeButton.Click += new System.EventHandler(this.exeButton_Click);
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.templateList);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel2.Location = new System.Drawing.Point(0, 32);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(112, 267);
			this.panel2.TabIndex = 2;
			// 
			// templateList
			// 
			this.templateList.BackColor = System.Drawing.SystemColors.Window;
			this.templateList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.templateList.IntegralHeight = false;
			this.templateList.ItemHeight = 12;
			this.templateList.Location = new System.Drawing.Point(0, 0);
			this.templateList.Name = "templateList";
			this.templateList.Size = new System.Drawing.Size(112, 267);
			this.templateList.TabIndex = 0;
			this.templateList.SelectedIndexChanged += new System.EventHandler(this.templateList_SelectedIndexChanged);
			// 
			// splitter1
			// 
			this.splitter1.Location = new System.Drawing.Point(112, 32);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 267);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// viewText
			// 
			this.viewText.ContextMenu = this.contextMenu;
			this.viewText.Dock = System.Windows.Forms.DockStyle.Top;
			this.viewText.Location = new System.Drawing.Point(115, 32);
			this.viewText.Name = "viewText";
			this.viewText.Size = new System.Drawing.Size(333, 168);
			this.viewText.TabIndex = 0;
			this.viewText.Text = "";
			this.viewText.TextChanged += new System.EventHandler(this.viewText_TextChanged);
			// 
			// contextMenu
			// 
			this.contextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.cutPop,
																						this.copyPop,
																						this.pastePop,
																						this.menuItem3,
																						this.allSelectPop});
			this.contextMenu.Popup += new System.EventHandler(this.contextMenu_Popup);
			// 
			// cutPop
			// 
			this.cutPop.Index = 0;
			this.cutPop.Text = "切り取り(&T)";
			this.cutPop.Click += new System.EventHandler(this.cutPop_Click);
			// 
			// copyPop
			// 
			this.copyPop.Index = 1;
			this.copyPop.Text = "コピー(&C)";
			this.copyPop.Click += new System.EventHandler(this.copyPop_Click);
			// 
			// pastePop
			// 
			this.pastePop.Index = 2;
			this.pastePop.Text = "貼り付け(&P)";
			this.pastePop.Click += new System.EventHandler(this.pastePop_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 3;
			this.menuItem3.Text = "-";
			// 
			// allSelectPop
			// 
			this.allSelectPop.Index = 4;
			this.allSelectPop.Text = "すべて選択(&A)";
			this.allSelectPop.Click += new System.EventHandler(this.allSelectPop_Click);
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.fileMenu,
																					 this.viewMenu});
			// 
			// fileMenu
			// 
			this.fileMenu.Index = 0;
			this.fileMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.deleteMenu});
			this.fileMenu.Text = "ファイル(&F)";
			this.fileMenu.Popup += new System.EventHandler(this.fileMenu_Popup);
			// 
			// deleteMenu
			// 
			this.deleteMenu.Index = 0;
			this.deleteMenu.Text = "削除(&D)";
			this.deleteMenu.Click += new System.EventHandler(this.deleteMenu_Click);
			// 
			// viewMenu
			// 
			this.viewMenu.Index = 1;
			this.viewMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.wordWrapMenu});
			this.viewMenu.Text = "表示(&V)";
			// 
			// wordWrapMenu
			// 
			this.wordWrapMenu.Index = 0;
			this.wordWrapMenu.Text = "右端で折り返す(&W)";
			this.wordWrapMenu.Click += new System.EventHandler(this.wordWrapMenu_Click);
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitter2.Location = new System.Drawing.Point(115, 200);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(333, 3);
			this.splitter2.TabIndex = 3;
			this.splitter2.TabStop = false;
			// 
			// previewText
			// 
			this.previewText.BackColor = System.Drawing.SystemColors.Control;
			this.previewText.ContextMenu = this.previewContextMenu;
			this.previewText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.previewText.ForeColor = System.Drawing.Color.Gray;
			this.previewText.Location = new System.Drawing.Point(115, 203);
			this.previewText.Name = "previewText";
			this.previewText.ReadOnly = true;
			this.previewText.Size = new System.Drawing.Size(333, 96);
			this.previewText.TabIndex = 1;
			this.previewText.Text = "";
			// 
			// previewContextMenu
			// 
			this.previewContextMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.previewCopyPop,
																								this.menuItem5,
																								this.previewAllSelectPop});
			this.previewContextMenu.Popup += new System.EventHandler(this.previewContextMenu_Popup);
			// 
			// previewCopyPop
			// 
			this.previewCopyPop.Index = 0;
			this.previewCopyPop.Text = "コピー(&C)";
			this.previewCopyPop.Click += new System.EventHandler(this.previewCopyPop_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Index = 1;
			this.menuItem5.Text = "-";
			// 
			// previewAllSelectPop
			// 
			this.previewAllSelectPop.Index = 2;
			this.previewAllSelectPop.Text = "すべて選択(&A)";
			this.previewAllSelectPop.Click += new System.EventHandler(this.previewAllSelectPop_Click);
			// 
			// Form7
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
			this.ClientSize = new System.Drawing.Size(448, 321);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.previewText,
																		  this.splitter2,
																		  this.viewText,
																		  this.splitter1,
																		  this.panel2,
																		  this.panel1,
																		  this.statusBar});
			this.Menu = this.mainMenu;
			this.MinimizeBox = false;
			this.Name = "Form7";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.Form7_Load);
			((System.ComponentModel.ISupportInitialize)(this.templateFolderPanel)).EndInit();
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// In save mode the list is greyed out because selecting an entry only previews it, and the
		/// edit box starts with the main editor's text. In open mode the name box is read-only
		/// because it only mirrors the selection.
		/// </summary>
		private void Form7_Load(object sender, System.EventArgs e)
		{
			TemplateMode = Form1.mainForm.OpenTemplateMode;

			if(TemplateMode=="open"){
				MessageTitle += " （テンプレートを使用して新規作成）";
				exeButton.Text = "表示中のテンプレートを使用(&T)";
				templateList.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Window);
				templateList.ForeColor = System.Drawing.Color.FromKnownColor(KnownColor.WindowText);
				nameText.ReadOnly = true;
			}else if(TemplateMode=="edit"){
				MessageTitle += " （テンプレートの編集）";
				exeButton.Text = "変更を保存する(&S)";
				templateList.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Window);
				templateList.ForeColor = System.Drawing.Color.FromKnownColor(KnownColor.WindowText);
				nameText.ReadOnly = false;
			}else{
				viewText.Text = Form1.mainForm.mainText.Text;
				MessageTitle += " （テンプレートとして保存）";
				exeButton.Text = "テンプレートとして保存する(&S)";
				templateList.BackColor = System.Drawing.Color.FromKnownColor(KnownColor.Control);
				templateList.ForeColor = System.Drawing.Color.FromKnownColor(KnownColor.DarkGray);
				nameText.ReadOnly = false;
				nameText.Focus();
			}
			this.Text = MessageTitle;
			this.Icon = Form1.mainForm.Icon;

			GetFileNames();

			// DataFolderPath is joined to "template" by plain concatenation, so it must already
			// end with a path separator.
			templateFolderPanel.Text = "テンプレートフォルダ ： " + Form1.mainForm.DataFolderPath + @"template";
			templateFolderPanel.ToolTipText = templateFolderPanel.Text;
			// A RichTextBox wraps by default, so the check mark starts on and the first click
			// turns wrapping off in both boxes.
			wordWrapMenu.Checked = true;
			viewText.AutoWordSelection = false;
			previewText.AutoWordSelection = false;
		}
		/// <summary>
		/// Clears the list before refilling it, so repeated calls after a save or delete never
		/// duplicate entries. Clearing also drops the current selection.
		/// </summary>
		private void GetFileNames(){
			string dirPath = Form1.mainForm.DataFolderPath + @"template";
			templateList.Items.Clear();
			string fileName;
			// Lists the ".txt" files only, since selecting, saving and deleting always build the
			// path with ".txt".
			foreach(string fileFullPath in Directory.GetFiles(dirPath, "*.txt")){
				fileName = Path.GetFileNameWithoutExtension(fileFullPath);
				templateList.Items.Add(fileName);
				}
			// Setting Sorted after the items are added still sorts them, so the list is ordered by
			// name.
			templateList.Sorted = true;
		}

		/// <summary>
		/// The -1 guard skips the events raised when the list is cleared or the selection is reset
		/// below. The file path is rebuilt from the entry text plus ".txt".
		/// </summary>
		private void templateList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(templateList.SelectedIndex!=-1){
				string selectedFileName = templateList.SelectedItem.ToString();
				string selectedFilePath = Form1.mainForm.DataFolderPath + @"template\" + selectedFileName + ".txt";

				if(TemplateMode=="save"){
					try{
						previewText.LoadFile(selectedFilePath, RichTextBoxStreamType.PlainText);
					}catch{
						// Resetting the selection fires this handler again, and the guard ignores
						// that call. A file that fails to load therefore leaves nothing selected
						// and an empty box.
						templateList.SelectedIndex=-1;
						previewText.Text="";
					}
				}else{
					// Copying the entry name into the name box means that, in edit mode, the save
					// button writes back to the same file unless the name is changed.
					nameText.Text = selectedFileName;
					try{
						viewText.LoadFile(selectedFilePath, RichTextBoxStreamType.PlainText);
					}catch{
						templateList.SelectedIndex=-1;
						viewText.Text="";
					}
				}
			}
		}

		/// <summary>
		/// Returns an empty string when both fields have text, otherwise one line per empty field.
		/// If both are empty, focus ends in the edit box because its Focus call runs last.
		/// </summary>
		private string CheckForSave()
		{
			string Message="";

			if(nameText.Text.Length==0){
				Message = "テンプレート名が未入力です。\r\n";
				nameText.Focus();
			}
			if(viewText.Text.Length==0){
				Message += "テンプレートの内容が未入力です。\r\n";
				viewText.Focus();
			}

			return Message;
		}
	
		private void exeButton_Click(object sender, System.EventArgs e)
		{
			if(TemplateMode=="open"){//テンプレートを使用して新規作成
				// CRLF pairs are turned into single LF characters before the text goes to the main
				// editor.
				Form1.mainForm.mainText.Text = viewText.Text.Replace("\r\n", "\n");
				this.Close();
				return;
			}

			string CheckMessage = CheckForSave();
			string title = nameText.Text;
			string message = "";
			if(CheckMessage!=""){
				MessageBox.Show("登録できません。\r\n\r\n" + CheckMessage,
								MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			string saveFilePath = Form1.mainForm.DataFolderPath + @"template\" + title + ".txt";
			// Only save mode asks before overwriting. Edit mode writes over an existing file
			// silently, and a renamed template is written as a new file while the old file stays.
			if(TemplateMode=="save"){
				if(File.Exists(saveFilePath)){
					DialogResult result = MessageBox.Show("テンプレート名 ［ " + title + " ］ はすでに使用されています。\r\n" +
						"テンプレートを上書きしますか？",
						MessageTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
					if(result==DialogResult.Cancel){
						nameText.Focus();
						return;
					}
				}
				message="テンプレート ［ " + title + " ］ を登録しました。";
			}else{
				message="変更を保存しました。\r\n\r\nテンプレート名 ： " + title;
			}
			// An I/O error, or a name that cannot be a file name, is shown before the fields are
			// cleared, so the typed name and text are kept.
			try{
				// The false argument replaces any existing file rather than appending, and the
				// text is written with the system's default ANSI encoding.
				using(StreamWriter sw = new StreamWriter(saveFilePath, false, System.Text.Encoding.Default)){
					sw.Write(viewText.Text);
				}
			}catch(Exception ce){
				MessageBox.Show("テンプレートを保存できませんでした。\r\n\r\n" + ce.Message,
								MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// Clearing and relisting happen only after a successful write, so a newly saved name
			// shows up in the list.
			viewText.Text="";
			nameText.Text="";

			GetFileNames();
			MessageBox.Show(message,
							MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// deleteMenu_Click reads SelectedItem without checking it, so this handler must keep the
		/// menu disabled when nothing is selected.
		/// </summary>
		private void fileMenu_Popup(object sender, System.EventArgs e)
		{
			// 選択されていない場合は削除メニューを無効
			if(templateList.SelectedIndex==-1){
				deleteMenu.Enabled = false;
				return;
			}
			deleteMenu.Enabled = true;
		}

		private void deleteMenu_Click(object sender, System.EventArgs e)
		{
			// Button2 makes Cancel the default, so pressing Enter does not delete.
			DialogResult result = MessageBox.Show(
				"テンプレート ［ " + templateList.SelectedItem.ToString() + " ］ を削除します。\r\n" +
				"よろしいですか？",
				MessageTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
				MessageBoxDefaultButton.Button2);
			if(result == DialogResult.OK){
				string deleteFilePath = Form1.mainForm.DataFolderPath + @"template\" +
										templateList.SelectedItem.ToString() + ".txt";
				try{
					// Only the preview box is cleared afterwards. The edit box keeps any template
					// text loaded from the deleted file.
					File.Delete(deleteFilePath);
					previewText.Text="";
					GetFileNames();
					}
				catch(Exception ce){
					MessageBox.Show("テンプレートの削除に失敗しました。\r\n\r\n" + ce.Message);
					}
				}
		}

		private void copyPop_Click(object sender, System.EventArgs e)
		{
			viewText.Copy();
		}

		private void allSelectPop_Click(object sender, System.EventArgs e)
		{
			viewText.SelectAll();
		}

		/// <summary>
		/// Item states are recomputed each time the menu opens. Paste needs text on the clipboard,
		/// cut and copy need a selection, and select-all needs non-empty text.
		/// </summary>
		private void contextMenu_Popup(object sender, System.EventArgs e)
		{
		//	貼り付けメニューセット
			IDataObject dataObject = Clipboard.GetDataObject();
			if(dataObject != null && dataObject.GetDataPresent(DataFormats.Text)){
				pastePop.Enabled = true;
			}else{
				pastePop.Enabled = false;
			}

		//	切り取り／コピーメニューセット
			if(viewText.SelectionLength==0){
				cutPop.Enabled = false;
				copyPop.Enabled = false;
			}else{
				cutPop.Enabled = true;
				copyPop.Enabled = true;
			}

		//	すべて選択メニューセット
			if(viewText.Text.Length==0){
				allSelectPop.Enabled = false;
			}else{
				allSelectPop.Enabled = true;
			}
		}

		private void cutPop_Click(object sender, System.EventArgs e)
		{
			viewText.Cut();
		}

		private void pastePop_Click(object sender, System.EventArgs e)
		{
			IDataObject dataObject = Clipboard.GetDataObject();
			if(dataObject != null && dataObject.GetDataPresent(DataFormats.Text)){
				// Inserts the clipboard text as plain text, replacing the current selection or
				// inserting at the caret.
				viewText.SelectedText = dataObject.GetData(DataFormats.Text).ToString();
			}
		}

		/// <summary>
		/// The preview box is read-only, so its menu offers only copy and select-all, enabled by
		/// the same rules as the edit box menu.
		/// </summary>
		private void previewContextMenu_Popup(object sender, System.EventArgs e)
		{
		//	コピーメニューセット
			if(previewText.SelectionLength==0){
				previewCopyPop.Enabled = false;
			}else{
				previewCopyPop.Enabled = true;
			}

		//	すべて選択メニューセット
			if(previewText.Text.Length==0){
				previewAllSelectPop.Enabled = false;
			}else{
				previewAllSelectPop.Enabled = true;
			}
		}
		private void previewCopyPop_Click(object sender, System.EventArgs e)
		{
			previewText.Copy();
		}

		private void previewAllSelectPop_Click(object sender, System.EventArgs e)
		{
			previewText.SelectAll();
		}

		private void wordWrapMenu_Click(object sender, System.EventArgs e)
		{
			// A single checked flag drives both boxes, so their wrapping always matches.
			wordWrapMenu.Checked = !wordWrapMenu.Checked;
			viewText.WordWrap = wordWrapMenu.Checked;
			previewText.WordWrap = wordWrapMenu.Checked;
		}

		/// <summary>
		/// Sends EM_SETLANGOPTIONS with zero after every text change, including programmatic ones
		/// from loading, clearing or pasting.
		/// </summary>
		private void viewText_TextChanged(object sender, System.EventArgs e)
		{
			SendMessage(
				viewText.Handle,
				EM_SETLANGOPTIONS,
				0,
				0);
		}
	}
}
