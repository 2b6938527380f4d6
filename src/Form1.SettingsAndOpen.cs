/*
 * Sets up the application's default settings and saves them to an XML settings file. It also sets
 * window and menu state from those settings, and opens text files with encoding detection.
 * Defaults come from InitialSetting, and xmlSettingRead overlays values from the file, falling
 * back to InitialSetting when reading fails. SetStatus, SetArrayMenuItems and SetCaret then push
 * the values onto the dialogs, window and menus, while xmlSettingWrite writes them back out. The
 * recent-file and recent-folder arrays are shared between the XML methods and
 * SetLastFilePath/SetLastFolderPath, which reorder them and rebuild the five menu slots. Each
 * OpenText overload passes through CheckSaved before ReadText, and DetectCode picks between
 * Unicode, JIS, UTF-8, EUC and Shift_JIS from byte patterns.
 */
using System.IO;
using System.Collections;
using System.Text;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;//InputBox用
using Microsoft.Win32;
using System.Xml;
using System;

namespace memoSuke
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// STAThread puts the UI thread in a single-threaded COM apartment, which Windows Forms
		/// needs for dialogs and the clipboard.
		/// </summary>
		[STAThread]
		static void Main(string[] args)
		{
			// The arguments are copied into the static cmdArgs before the form is constructed, so
			// form code can read them once Application.Run takes over.
			cmdArgs = new string[args.Length];
			args.CopyTo(cmdArgs,0);

			Application.Run(new Form1());
		}

		//設定の初期化
		private void InitialSetting()
		{
			// Resets the settings to their defaults; xmlSettingRead calls this again when reading
			// fails. The filter fragment ends with "|" so SetStatus can append the all-files entry
			// directly and still form a valid Filter string.
			meSetting.Extensions = "テキストファイル(*.txt)|*.txt|ＨＴＭＬファイル(*.html;*.htm)|*.html;*.htm|";
			meSetting.ExtensionCheck = true;

			meSetting.WordWrapFlag = true;

			meSetting.OnIME = true;
			meSetting.IMECheck = true;
			meSetting.CheckLength = 25;

			meSetting.AutoBackup = true;
			// SetStatus copies BackupInterval into BackupIntervalCount.
			meSetting.BackupInterval = 4;
			meSetting.BackupBeforeSave = true;
			meSetting.SavingDays = 4;

			// xmlSettingRead only replaces this with "yes" or "no"; any other stored value leaves
			// this default in place.
			meSetting.ViewOption = "message";

			// Foreground 0,0,0 and background 255,255,255; both arrays need three entries because
			// xmlSettingWrite reads indices 0 to 2 and xmlSettingRead fills them by position.
			meSetting.ForeRGB = new int[3];
			meSetting.BackRGB = new int[3];
			for (int i = 0; i < 3;i++)
			{
				meSetting.ForeRGB[i] = 0;
				meSetting.BackRGB[i] = 255;
			}

			meSetting.FontName = "ＭＳ ゴシック";
			meSetting.FontSize = 10;

			meSetting.BrowserPath = "標準のブラウザ";

			meSetting.TopMostBoot = false;
			meSetting.TransBoot = false;
			meSetting.OpacityBoot = false;

			meSetting.TransFontSetting = "regular,同じ,同じ,0,0,0,後優先";
			meSetting.OpacityFontSetting = "regular,同じ,同じ,0,0,0";
			// Must be one of the forms SetCaret understands: "FontHeight", "FontHeight/2", or an
			// integer pixel width.
			meSetting.CaretWidth = "FontHeight/2";

			TempUserColor.R = 0;
			TempUserColor.G = 0;
			TempUserColor.B = 0;

			LastColor.R = 0;
			LastColor.G = 0;
			LastColor.B = 0;

			TempFontSetting = "3,0,0,0,Regular";

			meSetting.OmakeUse = false;
			meSetting.OmakeFile = "";
			meSetting.OmakeColor = "255,255,204";
			
			// 640 by 480 is also the size SetStatus falls back to when a saved width or height is
			// under 200.
			locationX = 40;
			locationY = 40;
			WidthSize = 640;
			HeightSize = 480;
		}

		/// <summary>
		/// Reads the file node by node. The name of the latest start element is kept in tag, and
		/// each following non-empty text node is applied according to that name. Most boolean
		/// fields are only switched away from their defaults, so values absent from the file keep
		/// what was set before; the defaults need to be in place before this runs.
		/// </summary>
		private void xmlSettingRead(string path)
		{
			XmlTextReader reader = new XmlTextReader(path);
			// A null resolver keeps the reader from fetching external resources, such as a DTD the
			// file refers to.
			reader.XmlResolver = null;
			string tag = "";

			int stockCount = 0;
			int filePathCount = 0;
			int folderPathCount = 0;

			try
			{
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Element)
					{
						tag = reader.Name;
					}
					// Empty elements produce no text node, so they are skipped and leave the
					// target field unchanged.
					if (reader.NodeType == XmlNodeType.Text && reader.HasValue)
					{
						switch (tag)
						{
							case "Extensions":
								meSetting.Extensions = reader.Value;
								break;

							case "ExtensionCheck":
								if (reader.Value == "False")
									meSetting.ExtensionCheck = false;
								break;

							// Each level checks the matching item in both the main menu and the
							// popup. Any unknown value falls to 30, the same default
							// xmlSettingWrite uses when no other level is checked.
							case "Opacity":
								if (reader.Value == "10")
								{
									per10Menu.Checked = true;
									per10Pop.Checked = true;
								}
								else if (reader.Value == "20")
								{
									per20Menu.Checked = true;
									per20Pop.Checked = true;
								}
								else if (reader.Value == "40")
								{
									per40Menu.Checked = true;
									per40Pop.Checked = true;
								}
								else if (reader.Value == "50")
								{
									per50Menu.Checked = true;
									per50Pop.Checked = true;
								}
								else
								{
									per30Menu.Checked = true;
									per30Pop.Checked = true;
								}
								break;

							case "TransFontSetting":
								meSetting.TransFontSetting = reader.Value;
								break;
							case "OpacityFontSetting":
								meSetting.OpacityFontSetting = reader.Value;
								break;
							case "TempFontSetting":
								TempFontSetting = reader.Value;
								break;
							case "CaretWidth":
								meSetting.CaretWidth = reader.Value;
								break;

							case "TopMostBoot":
								if (reader.Value == "True")
									meSetting.TopMostBoot = true;
								break;
							case "TransBoot":
								if (reader.Value == "True")
									meSetting.TransBoot = true;
								break;
							case "OpacityBoot":
								if (reader.Value == "True")
									meSetting.OpacityBoot = true;
								break;

							case "FontName":
								meSetting.FontName = reader.Value;
								break;

							case "FontSize":
								// float.Parse and the int.Parse calls below throw on malformed
								// text; the exception lands in the catch, which resets the
								// settings through InitialSetting.
								meSetting.FontSize = float.Parse(reader.Value);
								break;

							case "ForeRGB":
								// Values are stored by position, so "0,128,255" gives {0,128,255};
								// more than three parts index past the three-element array and end
								// in the catch.
								string[] str = reader.Value.Split(new Char[] {','});
								for (int i = 0; i < str.Length; i++)
								{
									meSetting.ForeRGB[i] = int.Parse(str[i]);
								}
								break;

							case "BackRGB":
								string[] str2 = reader.Value.Split(new Char[] {','});
								for (int i = 0; i < str2.Length; i++)
								{
									meSetting.BackRGB[i] = int.Parse(str2[i]);
								}
								break;

							case "WordWrap":
								if (reader.Value == "False")
									meSetting.WordWrapFlag = false;
								break;

							case "OnIME":
								if (reader.Value == "False")
									meSetting.OnIME = false;
								break;

							case "IMECheck":
								if (reader.Value == "False")
									meSetting.IMECheck = false;
								break;

							case "CheckLength":
								meSetting.CheckLength = int.Parse(reader.Value);
								break;

							case "AutoBackup":
								if (reader.Value == "False")
									meSetting.AutoBackup = false;
								break;

							case "BackupInterval":
								meSetting.BackupInterval = int.Parse(reader.Value);
								break;

							case "BackupBeforeSave":
								if (reader.Value == "False")
									meSetting.BackupBeforeSave = false;
								break;

							case "SavingDays":
								meSetting.SavingDays = int.Parse(reader.Value);
								break;

							case "ViewOption":
								if (reader.Value == "yes")
									meSetting.ViewOption = "yes";
								else if (reader.Value == "no")
									meSetting.ViewOption = "no";
								break;

							case "BrowserPath":
								meSetting.BrowserPath = reader.Value;
								break;

							case "OmakeUse":
								// Unlike the other flags this assigns in both directions, so any
								// text other than "True" turns it off.
								meSetting.OmakeUse = reader.Value == "True";
								break;

							case "OmakeFile":
								meSetting.OmakeFile = reader.Value;
								break;

							case "OmakeColor":
								meSetting.OmakeColor = reader.Value;
								break;

							case "locationX":
								locationX = int.Parse(reader.Value);
								break;

							case "locationY":
								locationY = int.Parse(reader.Value);
								break;

							case "WidthSize":
								WidthSize = int.Parse(reader.Value);
								break;

							case "HeightSize":
								HeightSize = int.Parse(reader.Value);
								break;

							// xmlSettingWrite saves an empty stock as the placeholder "未定義". An
							// empty element would give no text node, so the counter would not
							// advance and later stocks would shift into earlier slots. The
							// placeholder is turned back into an empty string here.
							case "stock":
								if(reader.Value == "未定義")
									StockText[stockCount] = "";
								else
									StockText[stockCount] = reader.Value;
								stockCount++;
								break;

							case "filePath":
								// An empty saved path gives no text node, so the paths after it
								// land in earlier slots; more entries than the array holds throw
								// and fall into the catch.
								LastFilePath[filePathCount] = reader.Value;
								filePathCount++;
								break;

							case "folderPath":
								LastFolderPath[folderPathCount] = reader.Value;
								folderPathCount++;
								break;
						}
					}
				}
			}
			catch
			{
				// Any failure replaces the settings with defaults. Opacity checks and stock, file
				// and folder entries already read before the failure keep their values.
				InitialSetting();
			}
			finally
			{
				reader.Close();
			}
		}

		/// <summary>
		/// Writes the settings under a root named after Application.ProductName, in Setting,
		/// StockText, LastFiles and LastFolders sections. xmlSettingRead ignores section names and
		/// matches only leaf element names, so these names must stay in step with its switch.
		/// </summary>
		private void xmlSettingWrite(string path)
		{
			//各設定を文字列として取得
			string fRGB = meSetting.ForeRGB[0] + "," + meSetting.ForeRGB[1] + "," + meSetting.ForeRGB[2];
			string bRGB = meSetting.BackRGB[0] + "," + meSetting.BackRGB[1] + "," + meSetting.BackRGB[2];
			string opacity;
			// The level is taken from the main-menu items only; xmlSettingRead checks the popup
			// twins at the same time as these.
			if(per10Menu.Checked)
				opacity = "10";
			else if(per20Menu.Checked)
				opacity = "20";
			else if(per40Menu.Checked)
				opacity = "40";
			else if(per50Menu.Checked)
				opacity = "50";
			else
				opacity = "30";

			// The writer creates or overwrites the file at path, encoded as UTF-8.
			XmlTextWriter writer = new XmlTextWriter(path,System.Text.Encoding.UTF8);
			try
			{
				writer.WriteStartDocument();
				writer.WriteStartElement(Application.ProductName);

				writer.WriteStartElement("Setting");
				writer.WriteElementString("Extensions",meSetting.Extensions);
				writer.WriteElementString("ExtensionCheck",meSetting.ExtensionCheck.ToString());
				writer.WriteElementString("Opacity",opacity);
				writer.WriteElementString("TopMostBoot",meSetting.TopMostBoot.ToString());
				writer.WriteElementString("TransBoot",meSetting.TransBoot.ToString());
				writer.WriteElementString("OpacityBoot",meSetting.OpacityBoot.ToString());

				writer.WriteElementString("TransFontSetting",meSetting.TransFontSetting);
				writer.WriteElementString("OpacityFontSetting",meSetting.OpacityFontSetting);
				writer.WriteElementString("TempFontSetting",TempFontSetting);
				writer.WriteElementString("CaretWidth",meSetting.CaretWidth);

				writer.WriteElementString("FontName",meSetting.FontName);
				writer.WriteElementString("FontSize",meSetting.FontSize.ToString());

				writer.WriteElementString("ForeRGB",fRGB);
				writer.WriteElementString("BackRGB",bRGB);

				writer.WriteElementString("WordWrap",meSetting.WordWrapFlag.ToString());
				writer.WriteElementString("OnIME",meSetting.OnIME.ToString());
				writer.WriteElementString("IMECheck",meSetting.IMECheck.ToString());
				writer.WriteElementString("CheckLength",meSetting.CheckLength.ToString());

				writer.WriteElementString("AutoBackup",meSetting.AutoBackup.ToString());
				writer.WriteElementString("BackupInterval",meSetting.BackupInterval.ToString());
				writer.WriteElementString("BackupBeforeSave",meSetting.BackupBeforeSave.ToString());
				writer.WriteElementString("SavingDays",meSetting.SavingDays.ToString());

				writer.WriteElementString("ViewOption",meSetting.ViewOption);

				writer.WriteElementString("BrowserPath",meSetting.BrowserPath);
				writer.WriteElementString("OmakeUse",meSetting.OmakeUse.ToString());
				writer.WriteElementString("OmakeFile",meSetting.OmakeFile);
				writer.WriteElementString("OmakeColor",meSetting.OmakeColor);

				// Geometry comes from the live form rather than locationX and the related fields,
				// so the position at save time is what the next start restores.
				writer.WriteElementString("locationX",this.Location.X.ToString());
				writer.WriteElementString("locationY",this.Location.Y.ToString());
				writer.WriteElementString("WidthSize",this.Width.ToString());
				writer.WriteElementString("HeightSize",this.Height.ToString());
				writer.WriteEndElement();

				writer.WriteStartElement("StockText");
				for(int i = 0;i < StockText.Length;i++)
				{
					// Empty stocks are written as the placeholder so the reader's stock counter
					// stays aligned with slot positions.
					if(StockText[i] == "")
						writer.WriteElementString("stock","未定義");
					else
						writer.WriteElementString("stock",StockText[i]);
				}
				writer.WriteEndElement();

				writer.WriteStartElement("LastFiles");
				for(int i = 0;i < LastFilePath.Length;i++)
				{
					writer.WriteElementString("filePath",LastFilePath[i]);
				}
				writer.WriteEndElement();

				writer.WriteStartElement("LastFolders");
				for(int i = 0;i < LastFolderPath.Length;i++)
				{
					writer.WriteElementString("folderPath",LastFolderPath[i]);
				}
				writer.WriteEndElement();

				writer.WriteEndElement();
				writer.WriteEndDocument();
				writer.Flush();
			}
			catch
			{}
			finally
			{
				// Exceptions during writing are swallowed by the empty catch; Close still runs,
				// leaving whatever was written so far in the file.
				writer.Close();
			}
		}

		//キャレット作成
		private void SetCaret()
		{
			// Builds a custom caret only while the transparency or opacity toolbar button is
			// pushed. With a font height of 16, "FontHeight" gives width 16, "FontHeight/2" gives
			// 8 and "3" gives 3. Any other text makes int.Parse throw. The height is the font
			// height.
			if(transparencyTbButton.Pushed || opacityTbButton.Pushed)
			{
				int caretSize = 0;
				if(meSetting.CaretWidth == "FontHeight")
					caretSize = mainText.Font.Height;
				else if(meSetting.CaretWidth == "FontHeight/2")
					caretSize = mainText.Font.Height/2;
				else
					caretSize = int.Parse(meSetting.CaretWidth);
				
				// A newly created Win32 caret starts hidden, so ShowCaret has to follow
				// CreateCaret.
				CreateCaret(mainText.Handle, IntPtr.Zero, caretSize, mainText.Font.Height);
				ShowCaret(mainText.Handle);
			}
		}

		// 配列でメニューを扱うための配列内にメニューをセット
		private void SetArrayMenuItems()
		{
			// 最近開いたファイルが入っている配列
			lastFileMenus = new MenuItem[5];
			// Each group's five numbered items go into an array so handlers and refresh methods
			// can address a slot by index. SetStockText and SetLastFilePath index these arrays, so
			// this must run before them.
			lastFileMenus[0] = lastFile1Menu;
			lastFileMenus[1] = lastFile2Menu;
			lastFileMenus[2] = lastFile3Menu;
			lastFileMenus[3] = lastFile4Menu;
			lastFileMenus[4] = lastFile5Menu;

			// 最近開いたフォルダが入っている配列
			lastFolderMenus = new MenuItem[5];
			lastFolderMenus[0] = lastFolder1Menu;
			lastFolderMenus[1] = lastFolder2Menu;
			lastFolderMenus[2] = lastFolder3Menu;
			lastFolderMenus[3] = lastFolder4Menu;
			lastFolderMenus[4] = lastFolder5Menu;

			// ストックしたテキストが入っている配列
			stockMenus = new MenuItem[5];
			stockMenus[0] = stock1Menu;
			stockMenus[1] = stock2Menu;
			stockMenus[2] = stock3Menu;
			stockMenus[3] = stock4Menu;
			stockMenus[4] = stock5Menu;

			stockPopups = new MenuItem[5];
			stockPopups[0] = stock1Popup;
			stockPopups[1] = stock2Popup;
			stockPopups[2] = stock3Popup;
			stockPopups[3] = stock4Popup;
			stockPopups[4] = stock5Popup;

			// これらの配列にクリックイベントを入れる
			for(int i = 0;i < lastFileMenus.Length;i++)
			{
				// The slots of a group share one handler, and the stock popup items reuse the
				// stock menu handler; calling this method again would attach each handler a second
				// time.
				this.lastFileMenus[i].Click += new System.EventHandler(this.lastFileMenus_Click);
				this.lastFolderMenus[i].Click += new System.EventHandler(this.lastFolderMenus_Click);
				this.stockMenus[i].Click += new System.EventHandler(this.stockMenus_Click);
				this.stockPopups[i].Click += new System.EventHandler(this.stockMenus_Click);
			}

			// プログラム起動時の"直前に開いた"メニュー等の Visible 制限を設定
			SetLastFilePath();
			// ストック項目の表記を設定
			SetStockText();
		}

		// ストック項目をメニュー名にセット
		private void SetStockText()
		{
			// Labels the five stock slots in the menu, popup and status panel from StockText.
			// Labels are cut to ten characters plus "…", so a twelve-character text shows its
			// first ten; the tooltip keeps the full text.
			string name;
			string[] names = new string[5];
			for(int i = 0;i < StockText.Length;i++)
			{
				name = StockText[i];
				if(name.Length > 10)
				{
					name = name.Substring(0,10) + "…";
				}

				// The "&" makes the digit the menu access key, giving "&1  text" for slot 0.
				stockMenus[i].Text = "&" + (i+1).ToString() + "  " + name;
				stockPopups[i].Text = stockMenus[i].Text;

				names[i] = "F" + (i+1).ToString() + ": " + name;

				// Empty slots are hidden in both menus but still get an "F" label on their status
				// panel.
				if(name == "" || name == null)
				{
					stockMenus[i].Visible = false;
					stockPopups[i].Visible = false;
				}
				else
				{
					stockMenus[i].Visible = true;
					stockPopups[i].Visible = true;
				}
			}
			this.stock1Panel.Text = names[0];
			this.stock2Panel.Text = names[1];
			this.stock3Panel.Text = names[2];
			this.stock4Panel.Text = names[3];
			this.stock5Panel.Text = names[4];

			// Tooltips read StockText by fixed index; any exception while setting them is ignored
			// by the empty catch.
			try
			{
				this.stock1Panel.ToolTipText = StockText[0];
				this.stock2Panel.ToolTipText = StockText[1];
				this.stock3Panel.ToolTipText = StockText[2];
				this.stock4Panel.ToolTipText = StockText[3];
				this.stock5Panel.ToolTipText = StockText[4];
			}
			catch{}
		}

		//最近開いたファイル・最近開いたフォルダ を更新
		private void SetLastFilePath()
		{
			// Without a path nothing is reordered; the menus are only refreshed from the current
			// arrays.
			SetLastFilePath("");
		}

		/// <summary>
		/// Moves path to the front of the recent files and rebuilds the menu slots. The list is
		/// copied to temp with any entry equal to path blanked, and non-blank entries are then
		/// packed into slots 1 onward until the list is full. For example, [A,B,C,D,E] opening C
		/// gives [C,A,B,D,E], and opening a new F gives [F,A,B,C,D], dropping E.
		/// </summary>
		private void SetLastFilePath(string path)
		{
			//Visibleプロパティが判定をできない回数を数える変数
			int noVisibleCount = 0;

			//パスが渡されてれば配列に入れる
			if(path != "")
			{
				//配列に代入するために一段ズラしておく
				int count = 1;
				string[] temp = new String[5]{"","","","",""};

				//渡されたパスと一致してたらカラ文字に、そうでなければtempに代入
				for(int i = 0;i < LastFilePath.Length;i++)
				{
					if(LastFilePath[i] == path)
					{
						temp[i] = "";
					}
					else
					{
						temp[i] = LastFilePath[i];
					}
				}

				//代入用カウントが配列の数を越えない限りループし，
				//tempが空でなかったら配列に代入して次に行く

				//また配列のひとつめに渡された文字を代入
				for(int i = 0;i < temp.Length && count < LastFilePath.Length;i++)
				{
					if(temp[i] != "")
					{
						LastFilePath[count] = temp[i];
						count++;
					}
					// Slot 0 receives the new path on each pass; packing never writes there
					// because count starts at 1.
					LastFilePath[0] = path;
				}
			}

			//Visibleの設定
			for(int i = 0;i < lastFileMenus.Length;i++)
			{
				//文字列がカラの場合を判定してVisibleを設定
				if(LastFilePath[i] == "" || LastFilePath[i] == null)
				{
					// Null and empty both mean an unused slot; hidden slots are counted so the
					// parent menu can be disabled.
					lastFileMenus[i].Visible = false;
					noVisibleCount++;
				}
				//文字列があればMenuItemのテキストとして表示
				else
				{
					lastFileMenus[i].Text = "&" + (i+1).ToString() + " " + LastFilePath[i];
					lastFileMenus[i].Visible = true;
				}
			}
			
			// The submenu is disabled only when every slot was hidden.
			if(noVisibleCount == LastFilePath.Length)
			{
				this.lastFileMenu.Enabled = false;
			}
			else
			{
				this.lastFileMenu.Enabled = true;
			}

			//フォルダ記憶メニュー更新
			SetLastFolderPath(path);
		}

		/// <summary>
		/// Uses the same reordering as SetLastFilePath, but the file path is first reduced to its
		/// directory. Opening two files in one folder therefore keeps that folder in a single slot
		/// at the front.
		/// </summary>
		private void SetLastFolderPath(string path)
		{	
			//Visibleプロパティが判定をできない回数を数える変数
			int noVisibleCount = 0;

			int count = 1;

			//パスが渡されてれば配列に入れる
			if(path != "")
			{
				string[] temp = new String[5]{"","","","",""};

				// "C:\memo\a.txt" becomes "C:\memo", which is what gets compared and stored.
				path = Path.GetDirectoryName(path);

				//渡されたパスと一致してたらカラ文字に、そうでなければtempに代入
				for(int i = 0;i < LastFolderPath.Length;i++)
				{
					if(LastFolderPath[i] == path)
					{
						temp[i] = "";
					}
					else
					{
						temp[i] = LastFolderPath[i];
					}
				}

				//代入用カウントが配列の数を越えない限りループし，
				//tempが空でなかったら配列に代入して次に行く

				//また配列のひとつめに渡された文字を代入
				for(int i = 0;i < temp.Length && count < LastFolderPath.Length;i++)
				{
					if(temp[i] != "")
					{
						LastFolderPath[count] = temp[i];
						count++;
					}
					LastFolderPath[0] = path;
				}
			}

			//Visibleの設定
			for(int i = 0;i < lastFolderMenus.Length;i++)
			{
				//文字列がカラの場合を判定してVisibleを設定
				if(LastFolderPath[i] == "" || LastFolderPath[i] == null)
				{
					lastFolderMenus[i].Visible = false;
					noVisibleCount++;
				}
				//文字列があればMenuItemのテキストとして表示
				else
				{
					lastFolderMenus[i].Text = "&" + (i+1).ToString() + " " + LastFolderPath[i];
					lastFolderMenus[i].Visible = true;
				}
			}
			
			//潔癖処理:最近開いたフォルダがなければメニューを無効にする
			if(noVisibleCount == LastFolderPath.Length)
			{
				this.lastFolderMenu.Enabled = false;
			}
			else
			{
				this.lastFolderMenu.Enabled = true;
			}
		}

		//起動時の設定をする
		private void SetStatus()
		{
			//拡張子
			openFileDialog.Filter = meSetting.Extensions + "すべてのファイル(*.*)|*.*";
			// Applies the loaded settings to dialogs, menus, window and timer. The filter is the
			// stored extension list plus an all-files entry, so the stored list must end with "|";
			// the save dialog shares the same filter.
			saveFileDialog.Filter = openFileDialog.Filter;

			//ワードラップ
			mainText.WordWrap = meSetting.WordWrapFlag;
			wordWrapMenu.Checked = meSetting.WordWrapFlag;

			//備えろ、未来(略
			backupMenu.Checked = meSetting.BackupBeforeSave;

			BackupIntervalCount = meSetting.BackupInterval;

			autoBackupMenu.Checked = meSetting.AutoBackup;

			//前回ウィンドウを閉じた位置に表示するか否か
			if(Process.GetProcessesByName(Process.GetCurrentProcess().ProcessName).Length > 1)
			{
				// Another running process with the same name means another instance is open, so
				// this window is centred instead of placed at the saved position.
				this.StartPosition = FormStartPosition.CenterScreen;
			}
			else
			{
				this.StartPosition = FormStartPosition.Manual;

				// If either coordinate is negative both are reset, so (-5, 300) becomes (0, 0).
				if(locationX < 0 || locationY < 0)
				{
					locationX = 0;
					locationY = 0;
				}
				this.Location = new System.Drawing.Point(locationX,locationY);
			}

			// A saved width or height under 200 resets both, so 150 by 600 becomes 640 by 480.
			if (WidthSize < 200 || HeightSize < 200)
			{
				WidthSize = 640;
				HeightSize = 480;
			}
			this.Width = WidthSize;
			this.Height = HeightSize;

			//オートバックアップタイマー
			autoBackupTimer.Enabled = meSetting.AutoBackup;
		}

		// テキストファイルを開く
		private void OpenText()
		{
			// All overloads funnel into the four-argument form; an empty path shows the open
			// dialog and an empty encoding means automatic detection.
			OpenText("","",false);
		}

		// ファイルパスを渡して開く
		private void OpenText(string path)
		{
			OpenText(path,"",false);
		}
		
		// パスを渡して
		private void OpenText(string path , string encode)
		{
			OpenText(path,encode,false);
		}

		/// <summary>
		/// Does nothing unless CheckSaved returns true. With folder set, path becomes the dialog's
		/// starting folder and is then cleared, so the dialog is shown. Both file-name boxes are
		/// cleared so no earlier file is preselected.
		/// </summary>
		private void OpenText(string path , string encode , bool folder)
		{
			if(CheckSaved())
			{
				if(folder)
				{
					openFileDialog.FileName = "";
					saveFileDialog.FileName = "";

					DialogInitialDirectory = path;
					path = "";
				}

				// The title reports the encoding choice; the same encode string is handed to
				// ReadText.
				if(encode == "")
				{
					openFileDialog.Title = "ファイルを開く [文字コード：自動判定]";
				}
				else
				{
					openFileDialog.Title = "ファイルを開く [文字コード：" + encode + "]";
				}

				if(path == "")
				{
					// ファイルを開くダイアログを表示
					openFileDialog.FilterIndex = this.GetFilterIndex();
					// The starting folder is the one recorded after the last open, or the folder
					// argument.
					openFileDialog.InitialDirectory = DialogInitialDirectory;

					DialogResult result = openFileDialog.ShowDialog();

					//で、「開く」と「保存」動作
					if(result == DialogResult.OK)
					{
						//拡張子を記憶
						DefaultExtension = Path.GetExtension(openFileDialog.FileName);

						//ファイルが開けて初めてディレクトリを記憶
						if(Path.GetDirectoryName(openFileDialog.FileName) != DataFolderPath + "backup")
						{
							// Files opened from the backup folder under DataFolderPath leave the
							// previously remembered folder unchanged.
							DialogInitialDirectory = Path.GetDirectoryName(openFileDialog.FileName);
						}

						//合致した文字コードでテキストファイルを読み込む
						ReadText (openFileDialog.FileName,encode);

						//開いたファイルを保存ファイルとして扱う
						saveFileDialog.FileName = openFileDialog.FileName;

						//次回のため開くファイル名を消しておく
						openFileDialog.FileName = "";

						// Reached only after a file was read; a cancelled dialog leaves the text,
						// file names and transparency untouched.
						ChangeTransparency(true);
					}
				}
				else
				{
					// Here DefaultExtension is updated before GetFilterIndex is called below,
					// whereas the dialog branch calls GetFilterIndex before the new file is
					// picked.
					DefaultExtension = Path.GetExtension(path);

					//ファイルが開けて初めてディレクトリを記憶
					if(Path.GetDirectoryName(path) != DataFolderPath + "backup")
					{
						DialogInitialDirectory = Path.GetDirectoryName(path);
					}

					openFileDialog.FilterIndex = this.GetFilterIndex();
					ReadText(path,encode);

					openFileDialog.FileName = "";
					// The given path becomes the save target, so a later save writes back to the
					// same file.
					saveFileDialog.FileName = path;

					ChangeTransparency(true);
				}
			}
		}

		// ファイルの文字コードを調べる関数
		private string DetectCode(string path)
		{
			// フラグ
			bool flagUTF8err = false;
			// Reads the whole file into memory and scans it once. It returns early on a zero byte
			// or a JIS escape; otherwise it counts well-formed multibyte characters for UTF-8,
			// Shift_JIS and EUC and picks the largest count.
			bool flagShiftJISerr = false;
			bool flagEUCerr  = false;

			//調査用バッファ
			Stack wchUTF8   = new Stack();
			// Each stack holds the pending bytes of an unfinished sequence for one encoding.
			Stack esc       = new Stack();
			Stack wchShift  = new Stack();
			Stack wchEUC    = new Stack();

			//各カウンタ
			int cntUTF8   = 0;
			int cntShift  = 0;
			int cntEUC    = 0;

			// ファイルを開ける
			FileStream fs = new FileStream(path,FileMode.Open,FileAccess.Read);
			
			//ファイルをbufに読み込む
			byte[] buf = new byte[(int)fs.Length];
			fs.Read(buf,0,(int)fs.Length);
			fs.Close();

			byte[] mbuf = new byte[1];	// ファイルから読み取った1バイト

			// Every byte is examined, the last ones included. An empty file skips the loop and
			// falls through to "Shift_JIS" with all counters at zero.
			for(int pos = 0;pos < buf.Length;pos++)
			{
				//1バイト取り出す
				mbuf[0] = buf[pos];

				//なんかバイナリ読みこんだっぽくていやー
				if(mbuf[0] == 0x00)
				{
					// Text in these multibyte encodings contains no zero bytes, so the first 0x00
					// ends the scan with "Unicode".
					return "Unicode";
				}
	
				//JIS判定
				switch (mbuf[0])
				{
					// JIS is recognised by escapes of the form ESC, then "$" or "(", then "@", "B"
					// or "J", as in ISO-2022-JP. ESC is always pushed, "$" or "(" only right after
					// ESC, and the final byte returns "JIS" when two matching bytes are stacked.
					case 0x1b:
						esc.Push(mbuf[0]);
						break;
					case 0x24:
						if (esc.Count != 0 && (byte)esc.Peek() == 0x1b) {
							esc.Push(mbuf[0]);
						}
						break;
					case 0x28:
						if (esc.Count != 0 && (byte)esc.Peek() == 0x1b) {
							esc.Push(mbuf[0]);
						}
						break;
					case 0x40:
						if (esc.Count == 2) {
							byte e1 = (byte)esc.Pop();
							byte e2 = (byte)esc.Pop();
							if ((e1 == 0x24 || e1 == 0x28) && e2 == 0x1b) {
								return "JIS";
							}
						}
						break;
					case 0x42:
						if (esc.Count == 2) {
							byte e1 = (byte)esc.Pop();
							byte e2 = (byte)esc.Pop();
							if ((e1 == 0x24 || e1 == 0x28) && e2 == 0x1b) {
								return "JIS";
							}
						}
						break;
					case 0x4a:
						if (esc.Count == 2) {
							byte e1 = (byte)esc.Pop();
							byte e2 = (byte)esc.Pop();
							if ((e1 == 0x24 || e1 == 0x28) && e2 == 0x1b) {
								return "JIS";
							}
						}
						break;
				}

				//ShiftJIS判定
				//第1バイト
				if (wchShift.Count == 0) {
					// Shift_JIS lead bytes are 0x81–0x9F and 0xE0–0xFC. After a lead, a byte in
					// 0x40–0x7E or 0x80–0xFC completes and counts a character, so 0x82 0xA0 adds
					// one; any other byte marks Shift_JIS as failed.
					if (mbuf[0] >= 0x81 && mbuf[0] <= 0x9f || mbuf[0] >= 0xe0 && mbuf[0] <= 0xfc) {
						wchShift.Push(mbuf[0]);
					}
				//第2バイト
				} else if (wchShift.Count == 1) {
					if ((mbuf[0] >= 0x40 && mbuf[0] <= 0x7e) || (mbuf[0] >= 0x80 && mbuf[0] <= 0xfc)) {
						wchShift.Pop();
						cntShift++;
					} else {
						flagShiftJISerr = true;
					}
				}

				// EUC判定
				// 第2バイト
				if (mbuf[0] == 0x8e) {
					// EUC pairs bytes in 0xA1–0xFE: the first is pushed and the second pops it and
					// counts, so 0xA4 0xA2 adds one. A 0x8E on the stack is popped by the next
					// such byte without counting.
					wchEUC.Push(mbuf[0]);
				}
				// 第1バイト
				if (mbuf[0] >= 0xa1 && mbuf[0] <= 0xfe) {
					if (wchEUC.Count != 0) {
						byte e = (byte)wchEUC.Pop();
						if (e != 0x8e) {
							cntEUC++;
						}
					} else {
						wchEUC.Push(mbuf[0]);
					}
				}

				//UTF8判定
				//cntUTF8
				if ((mbuf[0] >= 0xc0 && mbuf[0] <= 0xdf) || (mbuf[0] >= 0xe0 && mbuf[0] <= 0xef)) {
					// UTF-8 leads 0xC0–0xDF need one continuation byte and 0xE0–0xEF need two. For
					// 0xE3 0x81 0x82, 0xE3 is pushed, 0x81 pushes the lead back along with itself,
					// and 0x82 finds two stacked bytes of the right shape and adds one.
					// Continuation bytes with nothing stacked are ignored.
					wchUTF8.Push(mbuf[0]);
				} else if (mbuf[0] >= 0x80 && mbuf[0] <= 0xbf) {
					if (wchUTF8.Count == 1) {
						byte w = (byte)wchUTF8.Pop();
						if (w >= 0xc0 && w <= 0xdf) {
							cntUTF8++;
						} else if (w >= 0xe0 && w <= 0xef) {
							wchUTF8.Push(w);
							wchUTF8.Push(mbuf[0]);
						} else {
							flagUTF8err = true;
						}
					} else if (wchUTF8.Count == 2) {
						byte w1 = (byte)wchUTF8.Pop();
						byte w2 = (byte)wchUTF8.Pop();
						if (w1 >= 0x80 && w1 <= 0xbf && w2 >= 0xe0 && w2 <= 0xef) {
							cntUTF8++;
						} else {
							flagUTF8err = true;
						}
					}
				}
			}

			// カウントが０の判定しないようにする処理
			if (flagUTF8err) { cntUTF8  = 0; }
			// A failed encoding has its count zeroed, so it cannot win the comparison below.
			if (flagShiftJISerr) { cntShift = 0; }
			if (flagEUCerr ) { cntEUC   = 0; }

			// Winning needs a count strictly above both others, so ties and an all-ASCII file with
			// every count at zero return "Shift_JIS". For example, UTF-8 5, Shift_JIS 5 and EUC 2
			// returns "Shift_JIS".
			if(cntUTF8 > Math.Max(cntShift,cntEUC))
			{
				return "UTF-8";
			}
			else if(cntEUC > Math.Max(cntUTF8,cntShift))
			{
				return "EUC";
			}
			else
			{
				return "Shift_JIS";
			}
		}
	}
}
