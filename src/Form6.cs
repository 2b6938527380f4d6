/*
 * A find-and-replace dialog that works on the main form's text box through the static
 * Form1.mainForm, using Visual Basic's 1-based InStr, InStrRev and Replace, where 0 means no hit.
 * A click on find or replace calls FindText, which calls SetStartPosition when no search is under
 * way and then SearchText; SearchText also adds both entered terms to the shared SearchWords
 * history through AddCombo. Between clicks, StartPos holds the 1-based position of the next
 * search, and 0 starts a new one. AreaStart, AreaEnd and AreaLength remember a selected range, so
 * hits can be kept inside it and the range reselected at the end. Replace all rewrites one string
 * taken from the whole text, the selection or one side of the cursor, and writes it back in one
 * assignment.
 */
namespace memoSuke
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using Microsoft.VisualBasic;

	using System.Windows.Forms;

	public class Form6 : Form
	{
		private const string MessageTitle = "めもすけ－検索と置換";

		private Container components = null;
		private ComboBox searchCombo;
		private ComboBox changeCombo;
		private Button findButton;
		private Button changeButton;
		private CheckBox bottomToUpCheck;
		private GroupBox groupBox1;
		private RadioButton targetAllRadio;
		private RadioButton targetAreaRadio;
		private RadioButton targetCursorRadio;
		private Button allReplaceButton;
		private CheckBox kubetuCheck;
		private Label label1;
		private Label label2;
		private MainMenu mainMenu;
		private MenuItem modeMenu;
		private MenuItem findModeMenu;
		private MenuItem replaceModeMenu;

		/// <summary>
		/// The 1-based position where the next SearchText call starts. 0 means no search is under
		/// way, so FindText computes a fresh start; changing the scope radio or reaching the end
		/// sets it back to 0.
		/// </summary>
		private int StartPos = 0;
		/// <summary>
		/// The 0-based start of the selected range, recorded by FindText or replace all. AreaEnd is
		/// AreaStart plus AreaLength, one past the range's last 0-based index.
		/// </summary>
		private int AreaStart = 0;
		private int AreaEnd = 0;
		private int AreaLength = 0;

		/// <summary>
		/// Values compared against and written to the main form's integer ReplaceMode in
		/// Form6_Activated; Null marks a request that has already been handled.
		/// </summary>
		private enum Mode : int
		{
			Null = 0,
			Find = 1,
			Replace = 2,
		}

		public Form6(){
			InitializeComponent();
		}

		protected override void Dispose(bool disposing){
			if(disposing){
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent(){
			this.searchCombo = new ComboBox();
			this.changeCombo = new ComboBox();
			this.findButton = new Button();
			this.changeButton = new Button();
			this.bottomToUpCheck = new CheckBox();
			this.groupBox1 = new GroupBox();
			this.targetCursorRadio = new RadioButton();
			this.targetAreaRadio = new RadioButton();
			this.targetAllRadio = new RadioButton();
			this.allReplaceButton = new Button();
			this.kubetuCheck = new CheckBox();
			this.label1 = new Label();
			this.label2 = new Label();
			this.mainMenu = new MainMenu();
			this.modeMenu = new MenuItem();
			this.findModeMenu = new MenuItem();
			this.replaceModeMenu = new MenuItem();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();

			// 
			// searchCombo
			// 
			this.searchCombo.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.searchCombo.Location = new Point(120, 8);
			this.searchCombo.Name = "searchCombo";
			this.searchCombo.Size = new Size(192, 20);
			this.searchCombo.TabIndex = 1;
			this.searchCombo.ImeModeChanged += new EventHandler(this.searchCombo_ImeModeChanged);

			// 
			// changeCombo
			// 
			this.changeCombo.Font = new Font("ＭＳ ゴシック", 9f, FontStyle.Regular, GraphicsUnit.Point, ((byte) (128)));
			this.changeCombo.Location = new Point(120, 40);
			this.changeCombo.Name = "changeCombo";
			this.changeCombo.Size = new Size(192, 20);
			this.changeCombo.TabIndex = 3;
			this.changeCombo.ImeModeChanged += new EventHandler(this.changeCombo_ImeModeChanged);

			// 
			// findButton
			// 
			this.findButton.Location = new Point(320, 8);
			this.findButton.Name = "findButton";
			this.findButton.Size = new Size(112, 24);
			this.findButton.TabIndex = 4;
			this.findButton.Text = "次を検索(&F)";
			this.findButton.Click += new EventHandler(this.findButton_Click);

			// 
			// changeButton
			// 
			this.changeButton.Location = new Point(320, 40);
			this.changeButton.Name = "changeButton";
			this.changeButton.Size = new Size(112, 24);
			this.changeButton.TabIndex = 5;
			this.changeButton.Text = "置換(&R)";
			this.changeButton.Click += new EventHandler(this.changeButton_Click);

			// 
			// bottomToUpCheck
			// 
			this.bottomToUpCheck.Location = new Point(232, 112);
			this.bottomToUpCheck.Name = "bottomToUpCheck";
			this.bottomToUpCheck.Size = new Size(128, 16);
			this.bottomToUpCheck.TabIndex = 8;
			this.bottomToUpCheck.Text = "下から上へ検索(&B)";

			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.targetCursorRadio);
			this.groupBox1.Controls.Add(this.targetAreaRadio);
			this.groupBox1.Controls.Add(this.targetAllRadio);
			this.groupBox1.Location = new Point(24, 72);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(184, 88);
			this.groupBox1.TabIndex = 7;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "検索範囲";

			// 
			// targetCursorRadio
			// 
			this.targetCursorRadio.Location = new Point(8, 40);
			this.targetCursorRadio.Name = "targetCursorRadio";
			this.targetCursorRadio.Size = new Size(168, 16);
			this.targetCursorRadio.TabIndex = 1;
			this.targetCursorRadio.Text = "現在のカーソル位置以降(&I)";
			this.targetCursorRadio.CheckedChanged += new EventHandler(this.targetCursorRadio_CheckedChanged);
			
			// 
			// targetAreaRadio
			// 
			this.targetAreaRadio.Location = new Point(8, 64);
			this.targetAreaRadio.Name = "targetAreaRadio";
			this.targetAreaRadio.Size = new Size(152, 16);
			this.targetAreaRadio.TabIndex = 2;
			this.targetAreaRadio.Text = "選択されている範囲(&S)";
			this.targetAreaRadio.CheckedChanged += new EventHandler(this.targetAreaRadio_CheckedChanged);
			
			// 
			// targetAllRadio
			// 
			this.targetAllRadio.Location = new Point(8, 16);
			this.targetAllRadio.Name = "targetAllRadio";
			this.targetAllRadio.Size = new Size(144, 16);
			this.targetAllRadio.TabIndex = 0;
			this.targetAllRadio.Text = "すべて(&D)";
			this.targetAllRadio.CheckedChanged += new EventHandler(this.targetAllRadio_CheckedChanged);

			// 
			// allReplaceButton
			// 
			this.allReplaceButton.Location = new Point(320, 72);
			this.allReplaceButton.Name = "allReplaceButton";
			this.allReplaceButton.Size = new Size(112, 24);
			this.allReplaceButton.TabIndex = 6;
			this.allReplaceButton.Text = "すべて置換(&A)";
			this.allReplaceButton.Click += new EventHandler(this.allReplaceButton_Click);

			// 
			// kubetuCheck
			// 
			this.kubetuCheck.Location = new Point(232, 136);
			this.kubetuCheck.Name = "kubetuCheck";
			this.kubetuCheck.Size = new Size(184, 16);
			this.kubetuCheck.TabIndex = 9;
			this.kubetuCheck.Text = "大文字と小文字を区別する(&C)";

			// 
			// label1
			// 
			this.label1.Location = new Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new Size(120, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "検索する文字列(&N)";
			this.label1.TextAlign = ContentAlignment.BottomLeft;

			// 
			// label2
			// 
			this.label2.Location = new Point(8, 40);
			this.label2.Name = "label2";
			this.label2.Size = new Size(120, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "置換後の文字列(&P)";
			this.label2.TextAlign = ContentAlignment.BottomLeft;

			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new MenuItem[] {
				this.modeMenu
			});

			// 
			// modeMenu
			// 
			this.modeMenu.Index = 0;
			this.modeMenu.MenuItems.AddRange(new MenuItem[] {
				this.findModeMenu,
				this.replaceModeMenu
			});
			this.modeMenu.Text = "モード切り替え(&M)";

			// 
			// findModeMenu
			// 
			this.findModeMenu.Index = 0;
			this.findModeMenu.RadioCheck = true;
			this.findModeMenu.Text = "検索モード(&F)";
			this.findModeMenu.Click += new EventHandler(this.findModeMenu_Click);

			// 
			// replaceModeMenu
			// 
			this.replaceModeMenu.Index = 1;
			this.replaceModeMenu.RadioCheck = true;
			this.replaceModeMenu.Text = "置換モード(&R)";
			this.replaceModeMenu.Click += new EventHandler(this.replaceModeMenu_Click);

			// 
			// Form6
			// 
			this.AutoScaleBaseSize = new Size(5, 12);
			this.ClientSize = new Size(442, 171);
			this.Controls.Add(this.kubetuCheck);
			this.Controls.Add(this.allReplaceButton);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.bottomToUpCheck);
			this.Controls.Add(this.changeButton);
			this.Controls.Add(this.findButton);
			this.Controls.Add(this.changeCombo);
			this.Controls.Add(this.searchCombo);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.Menu = this.mainMenu;
			this.Name = "Form6";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.Form6_Load);
			this.Closed += new EventHandler(this.Form6_Closed);
			this.Activated += new EventHandler(this.Form6_Activated);
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Marks the dialog as open on the main form. It picks the selected-range scope only when
		/// text is selected and the whole text otherwise. Both combo boxes are filled from the same
		/// SearchWords history, so search and replacement terms share one list.
		/// </summary>
		private void Form6_Load(object sender, EventArgs e){
			Form1.mainForm.FindFormFlag = true;
			this.Text = MessageTitle;
			this.Icon = Form1.mainForm.Icon;

			if(Form1.mainForm.mainText.SelectionLength == 0){
				this.targetAllRadio.Checked = true;
			} else {
				this.targetAreaRadio.Checked = true;
			}

			this.searchCombo.Items.Clear();
			this.changeCombo.Items.Clear();

			//imeモードをmainTextに合わせる
			this.searchCombo.ImeMode = Form1.mainForm.mainText.ImeMode;
			this.changeCombo.ImeMode = this.searchCombo.ImeMode;

			for(int i = 0 ; i < Form1.mainForm.SearchWords.Count ; i++){
				this.searchCombo.Items.Add(Form1.mainForm.SearchWords[i].ToString());
				this.changeCombo.Items.Add(Form1.mainForm.SearchWords[i].ToString());
			}

			//TopMostを同じに
			this.TopMost = Form1.mainForm.TopMost;
			return;
		}

		//コンボボックスに検索文字列を追加する
		private void AddCombo(){
			//置換文字列をコンボボックスに追加する
			bool foundFlag = false;
			// A non-empty term is inserted at the front of SearchWords only if no entry equals it
			// exactly, case-sensitively. The replacement term is handled first, so the search
			// term, inserted after it, ends up at index 0.
			if(this.changeCombo.Text != ""){
				for(int i = 0 ; i < Form1.mainForm.SearchWords.Count ; i++){
					if(Form1.mainForm.SearchWords[i].ToString() == this.changeCombo.Text){
						foundFlag = true;
						break;
					}
				}
				if(!foundFlag){
					Form1.mainForm.SearchWords.Insert(0, this.changeCombo.Text);
				}
			}

			//検索文字列をコンボボックスに追加する
			foundFlag = false;
			if(this.searchCombo.Text != ""){
				for(int i = 0 ; i < Form1.mainForm.SearchWords.Count ; i++){
					if(Form1.mainForm.SearchWords[i].ToString() == this.searchCombo.Text){
						foundFlag = true;
						break;
					}
				}

				if(!foundFlag){
					Form1.mainForm.SearchWords.Insert(0, this.searchCombo.Text);
				}
			}

			//コンボボックスに落とす
			this.searchCombo.Items.Clear();
			this.changeCombo.Items.Clear();
			// Both lists are rebuilt from the whole history, so their order always matches
			// SearchWords.
			for(int i = 0 ; i < Form1.mainForm.SearchWords.Count ; i++){
				this.searchCombo.Items.Add(Form1.mainForm.SearchWords[i].ToString());
				this.changeCombo.Items.Add(Form1.mainForm.SearchWords[i].ToString());
			}

			return;
		}

		//検索・置換する対象からスタートポジションを求める
		private int SetStartPosition(bool upToBottom){
			// Works with a 0-based index and adds one at the end to give a 1-based start. Example:
			// bottom-up over a selection starting at 3 with length 4 gives 3 + 4 - 1 = 6, then 7,
			// the 1-based position of the selection's last character; bottom-up over a
			// 10-character text gives 10. The cursor scope uses SelectionStart + 1 in either
			// direction.
			int pos;

			if(this.targetCursorRadio.Checked){
				//カーソル位置
				pos = Form1.mainForm.mainText.SelectionStart;
			} else if(upToBottom){
				//上から
				if(this.targetAreaRadio.Checked){
					pos = Form1.mainForm.mainText.SelectionStart;
				} else {
					pos = 0;
				}
			} else {
				//下から
				if(this.targetAreaRadio.Checked){
					pos = Form1.mainForm.mainText.SelectionStart + Form1.mainForm.mainText.SelectionLength - 1;
				} else {
					pos = Form1.mainForm.mainText.Text.Length - 1;
				}
			}
			pos++;
			return pos;
		}

		//検索対象に対し、見つけるまで検索する。見つけたらその位置、見つからなかったら0を返す
		private int SearchText(string target, int pos, bool upToBottom){
			//targetAreaの場合・・・SelectionStart以降,SelectionLength
			//grTextでやると絶対時間かかるので…
			string wkStr = Form1.mainForm.mainText.Text;

			// InStr returns the 1-based position of the first hit at or after pos, and InStrRev
			// searches backwards from pos. Both return 0 when nothing is found, which callers
			// treat as the end of the search. Binary compare is case-sensitive; Text compare is
			// not.
			if(upToBottom){
				//下へ検索
				if(this.kubetuCheck.Checked){
					//区別する
					pos = Strings.InStr(pos, wkStr, target, CompareMethod.Binary);
				} else {
					//区別しない
					pos = Strings.InStr(pos, wkStr,target, CompareMethod.Text);
				}

			} else if(pos > 0){
				//上へ検索
				// A start of 0 (empty text, or an empty area at the top) has nothing above it and
				// stays 0, not found.
				if(this.kubetuCheck.Checked){
					//区別する
					pos = Strings.InStrRev(wkStr, target, pos, CompareMethod.Binary);
				} else {
					//区別しない
					pos = Strings.InStrRev(wkStr, target, pos, CompareMethod.Text);
				}
			}

			// The history is updated on every search, so both terms are kept even when nothing is
			// found.
			AddCombo();

			return pos;
		}

		//共通の検索メソッド
		private int FindText(){
			int findPos;

			// The start and the area are captured only on the first search after a reset. Later
			// calls reuse StartPos as the click handlers left it, so the area stays fixed while
			// the selection moves to each hit.
			if(this.StartPos == 0){
				//スタートポジションと検索範囲を確認
				this.StartPos = SetStartPosition(!this.bottomToUpCheck.Checked);
				//範囲指定がされていたらクラス変数にセットする
				if(this.targetAreaRadio.Checked){
					this.AreaStart = Form1.mainForm.mainText.SelectionStart;
					this.AreaLength = Form1.mainForm.mainText.SelectionLength;
					this.AreaEnd = this.AreaStart + this.AreaLength;
				}
			}

			findPos = this.SearchText(this.searchCombo.Text, this.StartPos, !this.bottomToUpCheck.Checked); 

			//範囲指定されているなら範囲内を検索する
			if(this.targetAreaRadio.Checked && findPos != 0){
				// Top-down, a hit is dropped when its last character, at 1-based findPos + length
				// - 1, lies past AreaEnd, which equals the 1-based position of the range's last
				// character. Example: AreaStart 2, AreaLength 5, AreaEnd 7; a 2-character hit at 6
				// ends at 7 and is kept, while a 3-character hit there ends at 8 and is dropped.
				// Bottom-up, a hit is dropped when findPos <= AreaStart, meaning it starts before
				// the range.
				if(!this.bottomToUpCheck.Checked){
					if(this.AreaEnd < findPos + this.searchCombo.Text.Length - 1){
						findPos = 0;
					}
				} else {
					if(this.AreaStart >= findPos){
						findPos = 0;
					}
				}
			}
			
			return findPos;
		}

		//次を検索
		private void findButton_Click(object sender, EventArgs e){
			if(this.searchCombo.Text == ""){
				MessageBox.Show("検索する文字列が未入力です。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			int findPos = this.FindText(); 

			//見つからなかったら
			if(findPos == 0){
				MessageBox.Show("検索が終了しました。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				// Ending sets StartPos to 0 so the next click starts afresh. For the area scope it
				// also reselects the recorded range, so a further search or replace all uses that
				// range again.
				this.StartPos = 0;
				if(this.targetAreaRadio.Checked){
					Form1.mainForm.mainText.SelectionStart = this.AreaStart;
					Form1.mainForm.mainText.SelectionLength = this.AreaLength;
				}
				this.AreaStart = 0;
				this.AreaEnd = 0;
				return;
			}

			//検索文字列にカーソルを移動
			Form1.mainForm.mainText.SelectionStart = findPos - 1;
			Form1.mainForm.mainText.SelectionLength = this.searchCombo.Text.Length;

			//次回検索ポジションを設定する
			if(!this.bottomToUpCheck.Checked){
				//上から下
				this.StartPos = findPos + 1;
			} else {
				//下から上
				this.StartPos = findPos - 1;
				// The next top-down start is findPos + 1, so a hit may overlap the previous one.
				// Bottom-up, a hit at position 1 leaves 0, which would read as a reset, so the
				// search ends here at once.
				if(this.StartPos == 0){
					MessageBox.Show("検索が終了しました。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.StartPos = 0;
					if(this.targetAreaRadio.Checked){
						Form1.mainForm.mainText.SelectionStart = this.AreaStart;
						Form1.mainForm.mainText.SelectionLength = this.AreaLength;
					}
					this.AreaStart = 0;
					this.AreaEnd = 0;
				}
			}
			return;
		}

		//置換
		private void changeButton_Click(object sender, EventArgs e){
			if(this.searchCombo.Text == ""){
				MessageBox.Show("検索する文字列が未入力です。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			//選択されているテキストが検索文字と一致したら
			//大文字小文字考慮かで判定
			if(this.kubetuCheck.Checked){
				//大文字小文字考慮
				if(Form1.mainForm.mainText.SelectedText == this.searchCombo.Text){
					// Replaces only when the current selection already equals the search term,
					// which is normally the hit selected by the previous click. AreaLength and
					// AreaEnd then grow or shrink by the length difference so the area stays aligned.
					Form1.mainForm.mainText.SelectedText = this.changeCombo.Text;
					this.AreaLength += (this.changeCombo.Text.Length - this.searchCombo.Text.Length);
					this.AreaEnd += (this.changeCombo.Text.Length - this.searchCombo.Text.Length);
				}
			} else {
				//考慮しない
				if(Form1.mainForm.mainText.SelectedText.ToLower() == this.searchCombo.Text.ToLower()){
					// Here, ignoring case means both strings are equal after ToLower.
					Form1.mainForm.mainText.SelectedText = this.changeCombo.Text;
					this.AreaLength += (this.changeCombo.Text.Length - this.searchCombo.Text.Length);
					this.AreaEnd += (this.changeCombo.Text.Length - this.searchCombo.Text.Length);
				}
			}

			// The search after a replace uses the StartPos left by the previous click; for
			// top-down this already points past where the replacement was inserted.
			int findPos = FindText(); 

			//見つからなかったら
			if(findPos == 0){
				MessageBox.Show("検索が終了しました。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);

				//検索開始ポジションをリセット
				this.StartPos = 0;
				if(this.targetAreaRadio.Checked){
					Form1.mainForm.mainText.SelectionStart = this.AreaStart;
					Form1.mainForm.mainText.SelectionLength = this.AreaLength;
				}
				this.AreaStart = 0;
				this.AreaEnd = 0;
				return;
			}

			//見つかったら
			//検索文字にカーソルを移動
			Form1.mainForm.mainText.SelectionStart = findPos - 1;
			// The hit is only selected here; the next click replaces it and then searches from
			// StartPos. Top-down, findPos plus the replacement length is the first position after
			// the text the next click will insert. Example: a hit at 5 replaced by a 3-character
			// string fills 5 to 7, so the search resumes at 8.
			Form1.mainForm.mainText.SelectionLength = this.searchCombo.Text.Length;

			//次回検索ポジションへ置換文字列の長さを足す
			if(!this.bottomToUpCheck.Checked){
				//上から下
				this.StartPos = findPos + this.changeCombo.Text.Length;
			} else {
				//下から上
				this.StartPos = findPos - 1;
				if(this.StartPos == 0){
					MessageBox.Show("検索が終了しました。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					this.StartPos = 0;
					if(this.targetAreaRadio.Checked){
						Form1.mainForm.mainText.SelectionStart = this.AreaStart;
						Form1.mainForm.mainText.SelectionLength = this.AreaLength;
					}
					this.AreaStart = 0;
					this.AreaEnd = 0;
				}
			}

			return;
		}

		//すべて置換
		private void allReplaceButton_Click(object sender, EventArgs e){
			//対象文字列取得
			string targetStr;
			string cmpStr;
			int cursorPos;
			int replaceCount = 0;

			// Each early exit reports a count of 0 without touching the text.
			if(Form1.mainForm.mainText.Text.Length == 0){
				MessageBox.Show("検索が終了しました。\r\n\r\n0 個の文字列を置換しました。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			if(this.searchCombo.Text == ""){
				MessageBox.Show("検索する文字列が未入力です。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				this.searchCombo.Focus();
				return;
			}

			if(this.targetAreaRadio.Checked){
				//範囲指定
				targetStr = Form1.mainForm.mainText.SelectedText;
				if(targetStr.Length <= 0){
					MessageBox.Show("検索が終了しました。\r\n\r\n0 個の文字列を置換しました。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				this.AreaStart = Form1.mainForm.mainText.SelectionStart;
				this.AreaLength = targetStr.Length;
			} else if(this.targetCursorRadio.Checked){
				//カーソル位置以降
				cursorPos = Form1.mainForm.mainText.SelectionStart;
				// The cursor scope is turned into a selection: bottom-up selects the text before
				// the cursor, and top-down selects the text from the cursor to the end. The result
				// is read as SelectedText and written back through SelectedText.
				if(this.bottomToUpCheck.Checked){
					//下から上なら
					Form1.mainForm.mainText.SelectionStart = 0;
					Form1.mainForm.mainText.SelectionLength = cursorPos;
				} else {
					//上から下
					cursorPos = Form1.mainForm.mainText.Text.Length - cursorPos;
					if(cursorPos >= 0){
						Form1.mainForm.mainText.SelectionLength = cursorPos;
					}
				}
				//対象文字列が０ならおしまい
				if(cursorPos <= 0){
					MessageBox.Show("検索が終了しました。\r\n\r\n0 個の文字列を置換しました。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
					return;
				}
				targetStr = Form1.mainForm.mainText.SelectedText;
			} else {
				//全部
				targetStr = Form1.mainForm.mainText.Text;
			}

			//コンボボックスメンテ
			this.AddCombo();

			//置換
			//大文字小文字を違うならまずConvertで置換文字を-1分し、元の文字に文字を足して置換文字列で置換する。
			//後から置換文字列から-1分して減らす
			if(this.kubetuCheck.Checked){
				//カウントと暫定置換
				if(this.searchCombo.Text.Length == 1){
					cmpStr = targetStr.Replace(this.searchCombo.Text, "");
				}else{
					cmpStr = targetStr.Replace(this.searchCombo.Text, this.searchCombo.Text.Substring(1));
				}
				// Replacing each match with the term minus its first character, or with nothing
				// for a one-character term, shortens the text by exactly one per match, so the
				// length difference is the match count. Example: "abcabc" with term "abc" becomes
				// "bcbc", and 6 - 4 = 2.
				replaceCount = targetStr.Length - cmpStr.Length;

				//本置換の前にいったんcmpStrを消去
				cmpStr = "";
				
				//本置換
				targetStr = targetStr.Replace(searchCombo.Text, changeCombo.Text);

			} else {
				//カウントと暫定置換
				if(this.searchCombo.Text.Length == 1){
					// Strings.Replace with start 1 and count -1 replaces every match and uses
					// CompareMethod.Text, ignoring case; the counting trick works the same way as
					// in the case-sensitive branch.
					cmpStr = Strings.Replace(targetStr, this.searchCombo.Text, "", 1, -1, CompareMethod.Text);
				}else{
					cmpStr = Strings.Replace(targetStr, this.searchCombo.Text, this.searchCombo.Text.Substring(1), 1, -1, CompareMethod.Text);
				}
				replaceCount = targetStr.Length - cmpStr.Length;

				//本置換の前にいったんcmpStrを消去
				cmpStr = "";
				
				//本置換
				targetStr = Strings.Replace(targetStr, this.searchCombo.Text, this.changeCombo.Text, 1, -1, CompareMethod.Text);
			}

			//値を返します。
			if(this.targetAllRadio.Checked){
				//すべて置換なら、単に全体に設定し直す
				Form1.mainForm.mainText.Text = targetStr;
			} else {
				//カーソル位置指定か、範囲指定なら置換している量だけ差っ引く
				Form1.mainForm.mainText.SelectedText = targetStr;
				// Only the area scope needs the new length: each of the replaceCount matches
				// changes it by the difference between the two terms. Example: search "ab",
				// replacement "xyz" and 3 matches add 3 to AreaLength.
				if(this.targetAreaRadio.Checked){
					//置換文字数分を調整する
					this.AreaLength += ((this.changeCombo.Text.Length - this.searchCombo.Text.Length) * replaceCount);
					//リセット
					Form1.mainForm.mainText.SelectionStart = this.AreaStart;
					Form1.mainForm.mainText.SelectionLength = this.AreaLength;
				}
			}
			//変更フラグを立てる
			Form1.mainForm.mainText.Modified = true;
			// Both the text box and bufferText are marked as modified whenever this point is
			// reached, even when replaceCount is 0.
			Form1.mainForm.bufferText.Modified = true;
			MessageBox.Show("検索が終了しました。\r\n\r\n" + replaceCount + " 個の文字列を置換しました。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
			return;
		}

		private void Form6_Closed(object sender, EventArgs e){
			// Clears the flag set in Form6_Load.
			Form1.mainForm.FindFormFlag = false;
			return;
		}

		/// <summary>
		/// Any scope change sets StartPos to 0, so the next find or replace recomputes the start
		/// and, for the area scope, records the current selection.
		/// </summary>
		private void targetAllRadio_CheckedChanged(object sender, EventArgs e){
			if(this.targetAllRadio.Checked){
				this.StartPos = 0;
			}
			return;
		}

		private void targetCursorRadio_CheckedChanged(object sender, EventArgs e){
			if(this.targetCursorRadio.Checked){
				this.StartPos = 0;
			}
			return;
		}

		private void targetAreaRadio_CheckedChanged(object sender, EventArgs e){
			if(this.targetAreaRadio.Checked){
				this.StartPos = 0;
			}
			return;
		}

		private void searchCombo_ImeModeChanged(object sender, EventArgs e){
			// Keeps both combo boxes in one IME mode; the inequality check stops the two handlers
			// from assigning to each other again once the modes match.
			if(this.changeCombo.ImeMode != this.searchCombo.ImeMode){
				this.changeCombo.ImeMode = this.searchCombo.ImeMode;
			}
			return;
		}

		private void changeCombo_ImeModeChanged(object sender, EventArgs e){
			if(this.searchCombo.ImeMode != this.changeCombo.ImeMode){
				this.searchCombo.ImeMode = this.changeCombo.ImeMode;
			}
			return;
		}

		private void ChangeMode(){
			// Find mode disables the replacement term and both replace buttons; only
			// replaceModeMenu.Checked decides this.
			this.changeCombo.Enabled = this.replaceModeMenu.Checked;
			this.changeButton.Enabled = this.replaceModeMenu.Checked;
			this.allReplaceButton.Enabled = this.replaceModeMenu.Checked;
			return;
		}

		private void findModeMenu_Click(object sender, EventArgs e){
			this.findModeMenu.Checked = true;
			this.replaceModeMenu.Checked = false;
			this.ChangeMode();
			return;
		}

		private void replaceModeMenu_Click(object sender, EventArgs e){
			this.findModeMenu.Checked = false;
			this.replaceModeMenu.Checked = true;
			this.ChangeMode();
			return;
		}

		private void Form6_Activated(object sender, EventArgs e){
			bool replaceModeFlag = false;

			//メインフォームの置換モードフラグが０ならなにもせず戻る
			if(Form1.mainForm.ReplaceMode == (int)Mode.Null){
				return;
			}

			//モードを取得
			if(Form1.mainForm.ReplaceMode == (int)Mode.Replace){
				replaceModeFlag = true;
			}

			//メインフォームの置換モードフラグを０（判断済み）にする。
			Form1.mainForm.ReplaceMode = (int)Mode.Null;

			//置換モードならメニューチェックを切り替えてモード切り替え
			//検索モードメニューがチェックされているだろうからreplaceModeFlag をNotしてそのまま代入
			this.findModeMenu.Checked = !replaceModeFlag;
			this.replaceModeMenu.Checked = replaceModeFlag;
			this.ChangeMode();
			return;
		}
	}
}
