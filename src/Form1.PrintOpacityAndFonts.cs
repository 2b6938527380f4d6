/*
 * Handles several parts of the main editor form: creating an empty Shift_JIS file under a chosen
 * name, printing with page setup and preview, window opacity and the tray icon, and the temporary
 * font colour and bold overrides used with the transparency and opacity modes. For printing,
 * BeginPrint takes a copy of mainText, and PrintPage works through that copy with the shared
 * PrintPosition cursor, one page per call. Opacity state is held in opacityTbButton.Pushed and the
 * per-percent menu checks. SetTransOpacityFont restyles mainText from comma-separated font
 * settings whenever a mode changes, and ChangeTempColor then applies the user's temporary colour
 * on top. The methods that restyle text save and restore the Modified flags of mainText and
 * bufferText.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Globalization;

namespace memoSuke
{
	/// <summary>
	/// Form1 の概要の説明です。
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Resets the editor to an untitled Shift_JIS document, then asks for a file name and
		/// creates that file with empty content straight away.
		/// </summary>
		private void namedNewMenu_Click(object sender, System.EventArgs e)
		{
			// CheckSaved returning false means the user kept unsaved work, so nothing is reset.
			if( ! CheckSaved() ) /* 未保存ファイルあり */
				return;
			
			//新規作成
			openFileDialog.FileName = "";
			// The editor is cleared before the dialog opens, so cancelling the save still leaves
			// an empty untitled document.
			saveFileDialog.FileName = "";
			saveFileDialog.Title = "名前を指定して新規作成 [文字コード：Shift_JIS]";
			pathPanel.Text = "新規作成";
			this.Text = "新規作成 [Shift_JIS]" + " - めもすけ";
			notifyIcon.Text = this.Text;
			TextEncoding = Encoding.GetEncoding ("Shift_JIS");
			TextEncode = "Shift_JIS";
			mainText.Text = "";
			mainText.Focus ();
			
			// AddFilter fills the dialog's filters first, so GetFilterIndex can preselect the one
			// matching the extension remembered from the last save; with no remembered extension
			// the index is left as it is.
			AddFilter ();
			if( DefaultExtension != "" )
				saveFileDialog.FilterIndex = GetFilterIndex ();
			saveFileDialog.InitialDirectory = DialogInitialDirectory;
			
			/* 保存先ファイル名を取得、保存処理 */
			DialogResult result = saveFileDialog.ShowDialog();
			if (result == DialogResult.OK) //「保存」ボタンを押した場合
			{
				// The extension and folder are remembered so that the next save dialog opens there
				// and preselects the same filter.
				DefaultExtension = Path.GetExtension (saveFileDialog.FileName);
				DialogInitialDirectory = Path.GetDirectoryName (saveFileDialog.FileName);
				TextEncoding = Encoding.GetEncoding ("Shift_JIS");
				TextEncode = "Shift_JIS";
				
				StreamWriter sw = null;
				try
				{
					// Passing false overwrites any existing file at that path, so an existing file
					// is truncated to nothing.
					sw = new StreamWriter (saveFileDialog.FileName, false, TextEncoding);
					sw.Write ("");
					// The flags are cleared only after the writer was created and written without
					// an exception; if the write fails, the title and path stay at "新規作成".
					mainText.Modified = false;
					bufferText.Modified = false;
					pathPanel.Text = saveFileDialog.FileName;
					this.Text = Path.GetFileName (pathPanel.Text) + " [" + TextEncode + "]" + " - めもすけ";
					notifyIcon.Text = this.Text;
					SetLastFilePath (pathPanel.Text);
				}
				catch (Exception exception)
				{
					MessageBox.Show( "作成できませんでした。" + "\r\n\r\n" + exception.Message , MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
				finally
				{
					if (sw != null)
						sw.Close ();
				}
			}
			// This runs on every path, including cancel and failure, so the dialog's title reads
			// as a normal save-as again with the current encoding.
			saveFileDialog.Title = "名前を付けて保存 [文字コード：" + TextEncode + "]";
		}//void
		
		/// <summary>
		/// StandardPrintController prints without the progress dialog that PrintDocument shows by
		/// default; Print is called only when the print dialog returns OK.
		/// </summary>
		private void StartPrint ()
		{
			try
			{
				printDocument.PrintController = new StandardPrintController ();
				DialogResult result = printDialog.ShowDialog ();
				if (result == DialogResult.OK)
					printDocument.Print ();
			}
			catch (Exception exception)
			{
				MessageBox.Show ("印刷できませんでした。" + "\r\n\r\n" + exception.Message , MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}//void
		
		private void printMenu_Click(object sender, System.EventArgs e)
		{
			StartPrint ();
		}//void
		
		/// <summary>
		/// Lays out one page per call: the text is split at '\n' and each line is wrapped by
		/// measuring characters against MarginBounds.Width. PrintPosition carries the read position
		/// to the next call.
		/// </summary>
		private void printDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// Line endings are normalised only when the cursor is at the start, that is on the
			// first page, because later pages continue in the already normalised string.
			if (PrintPosition == 0)
			{
				PrintString = PrintString.Replace ("\r\n", "\n");
				PrintString = PrintString.Replace ("\r", "\n"); //XML の取り決めから改行コードは "\n" にして扱う
			}
			
			int X = e.MarginBounds.Left;
			int Y = e.MarginBounds.Top;
			
			string fString;
			
			// Stops before the line that would cross the bottom margin with one line height to
			// spare. For example, with Top 100, Bottom 1000 and a font height of 20, lines are
			// drawn while Y + 20 < 980, so the last line starts below 960.
			while ((e.MarginBounds.Bottom - mainFont.Height) > (Y + mainFont.Height) &&
				     PrintPosition < PrintString.Length)
			{
				fString = "";
				while (true)
				{
					if (PrintPosition >= PrintString.Length || //文字列の終端に達したら
					    PrintString[PrintPosition] == '\n')         //改行であれば、探索終了
					{
						// Steps past the '\n' so the next line starts after it; at the end of the
						// text this moves the cursor one past Length, which the end-of-text check
						// below also treats as finished.
						PrintPosition ++;                              //次の行にうつる (主に改行)
						break;
					}//if
					fString += PrintString[PrintPosition];
					// A character is appended and then measured; if it pushes the width past the
					// margin, it is removed below and PrintPosition is not advanced, so that
					// character begins the next printed line.
					if (e.Graphics.MeasureString (fString, mainFont).Width > e.MarginBounds.Width)
					{
						fString = fString.Substring (0, fString.Length - 1);
						break;
					}//if
					PrintPosition ++;
				}//loop
				e.Graphics.DrawString (fString, mainFont, Brushes.Black, X, Y);
				// Y moves by the height measured for this Graphics, while the loop test above uses
				// Font.Height.
				Y += (int)(mainFont.GetHeight (e.Graphics));
			}//loop
			
			// When the text is used up, the cursor is reset to 0 so a later print or preview
			// starts on the first page; otherwise the framework calls this handler again for
			// another page.
			if (PrintPosition >= PrintString.Length)
			{
				e.HasMorePages = false;
				PrintPosition = 0;
			}
			else
				e.HasMorePages = true;
		}//void
		
		/// <summary>
		/// Multiplies each margin by 2.54 and rounds, for example 100 becomes 254. MarginToInch
		/// divides by 2.54 and takes 254 back to 100. Rounding can shift a value by one after a
		/// round trip.
		/// </summary>
		private void MarginToMetre ()
		{
			pageSetupDialog.PageSettings.Margins.Top    = (int)Math.Round (pageSetupDialog.PageSettings.Margins.Top    * 2.54);
			pageSetupDialog.PageSettings.Margins.Bottom = (int)Math.Round (pageSetupDialog.PageSettings.Margins.Bottom * 2.54);
			pageSetupDialog.PageSettings.Margins.Left   = (int)Math.Round (pageSetupDialog.PageSettings.Margins.Left   * 2.54);
			pageSetupDialog.PageSettings.Margins.Right  = (int)Math.Round (pageSetupDialog.PageSettings.Margins.Right  * 2.54);
		}//void
		
		private void MarginToInch ()
		{
			pageSetupDialog.PageSettings.Margins.Top    = (int)Math.Round (pageSetupDialog.PageSettings.Margins.Top    / 2.54);
			pageSetupDialog.PageSettings.Margins.Bottom = (int)Math.Round (pageSetupDialog.PageSettings.Margins.Bottom / 2.54);
			pageSetupDialog.PageSettings.Margins.Left   = (int)Math.Round (pageSetupDialog.PageSettings.Margins.Left   / 2.54);
			pageSetupDialog.PageSettings.Margins.Right  = (int)Math.Round (pageSetupDialog.PageSettings.Margins.Right  / 2.54);
		}//void
		
		private void pageSetupMenu_Click(object sender, System.EventArgs e)
		{
			try
			{
				// PageSettings and its Margins are reference types, so the conversions below
				// change PageSet itself, not a copy.
				pageSetupDialog.PageSettings = PageSet;
				// Margins are scaled up before the dialog is shown only in metric regions; the
				// scaling is undone only on cancel.
				if (RegionInfo.CurrentRegion.IsMetric)
					MarginToMetre ();
				DialogResult result = pageSetupDialog.ShowDialog ();
				
				if (result == DialogResult.OK)
				{
					// On OK the values from the dialog are kept as they are and become the
					// document's default page settings.
					PageSet = pageSetupDialog.PageSettings;
					printDocument.DefaultPageSettings = PageSet;
				}
				else
				{
					// Cancel reverses the earlier conversion on the shared PageSet object, so its
					// margins return to their earlier values, apart from rounding.
					if (RegionInfo.CurrentRegion.IsMetric)
						MarginToInch ();
				}
			}
			catch (Exception exception)
			{
				MessageBox.Show ("ページ設定に失敗しました。" + "\r\n\r\n" + exception.Message , MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}//void
		
		private void previewMenu_Click(object sender, System.EventArgs e)
		{
			// The preview shows the first page in a 500 by 500 window at the top left of the
			// screen. It fires the same BeginPrint and PrintPage handlers as real printing.
			printPreviewDialog.PrintPreviewControl.StartPage = 0;
			printPreviewDialog.StartPosition = FormStartPosition.Manual;
			printPreviewDialog.SetBounds (0, 0, 500, 500);
			printDocument.PrintController = new StandardPrintController ();
			printPreviewDialog.ShowDialog ();
		}//void
		
		private void insertDateMenu_Click(object sender, System.EventArgs e)
		{
			// Replaces the selection, or inserts at the caret. In a .NET custom format the "/"
			// becomes the current culture's date separator.
			mainText.SelectedText = DateTime.Now.ToString ("yyyy/MM/dd HH:mm:ss");
		}//void
		
		private void versionMenu_Click(object sender, System.EventArgs e)
		{
			PreSettingForm (5);
		}//void
		
		private void settingBackupMenu_Click(object sender, System.EventArgs e)
		{
			PreSettingForm (2);
		}//void
		
		private void readmeMenu_Click(object sender, System.EventArgs e)
		{
			// The path is built as the application folder, a backslash only if the folder has
			// none, and "readme.txt".
			string ReadmePath = Application.StartupPath;
			bool ErrorFlag = false;
			string ErrorMessage = "Readme.txt を開けませんでした。";
			if (! ReadmePath.EndsWith ("\\"))
				ReadmePath += "\\";
			ReadmePath += "readme.txt";
			
			if (File.Exists (ReadmePath))
			{
				try
				{
					// Opens the file with whatever program the shell associates with it; a failure
					// to launch shows only the base message, without the path.
					Process.Start (ReadmePath);
				}
				catch
				{
					ErrorFlag = true;
				}
			} else {
				// For a missing file, the full path that was searched is added to the message.
				ErrorFlag = true;
				ErrorMessage += "\r\n\r\n" + ReadmePath + " がみつかりません。";
			}
			
			if (ErrorFlag)
			{
				MessageBox.Show (ErrorMessage , MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}//void
		
		/// <summary>
		/// OpenTemplateMode is set before the modal dialog opens, and the dialog is disposed
		/// explicitly, because a form shown with ShowDialog is not disposed when it closes.
		/// </summary>
		private void ShowTemplateForm (string mode)
		{
			Form7 templateForm = new Form7 ();
			OpenTemplateMode = mode;
			templateForm.ShowDialog ();
			templateForm.Dispose ();
		}//void
		
		private void templateMenu_Click(object sender, System.EventArgs e)
		{
			// The template picker opens only when ClearText returns true.
			if (ClearText ())
				ShowTemplateForm ("open");
		}//void
		
		private void editTemplateMenu_Click(object sender, System.EventArgs e)
		{
			ShowTemplateForm ("edit");
		}//void
		
		private void saveTemplateMenu_Click(object sender, System.EventArgs e)
		{
			ShowTemplateForm ("save");
		}//void
		
		private void ChangeWindowSize (int width, int height)
		{
			// The window is restored from maximized or minimized first, so the new size applies to
			// the window as it is shown.
			this.WindowState = FormWindowState.Normal;
			this.Width       = width;
			this.Height      = height;
		}//void
		
		private void vgaMenu_Click(object sender, System.EventArgs e)
		{
			ChangeWindowSize (640, 480);
		}//void
		
		private void svgaMenu_Click(object sender, System.EventArgs e)
		{
			ChangeWindowSize (800, 600);
		}//void
		
		private void xgaMenu_Click(object sender, System.EventArgs e)
		{
			ChangeWindowSize (1024, 768);
		}//void
		
		/// <summary>
		/// Resets the cursor and copies the current text before the first page, so PrintPage works
		/// on a copy that stays the same during the job.
		/// </summary>
		private void printDocument_BeginPrint (object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			PrintPosition = 0;
			PrintString = this.mainText.Text;
		}//void
		
		private void opacityMenu_Click(object sender, System.EventArgs e)
		{
			SetOpacity ();
		}//void
		
		private void opacityNotifyMenu_Click(object sender, System.EventArgs e)
		{
			SetOpacity ();
		}//void
		
		/// <summary>
		/// Toggles opacity and then reapplies the mode font, because the font depends on which
		/// modes are active.
		/// </summary>
		private void releaseOpacityMenu_Click(object sender, System.EventArgs e)
		{
			SetOpacity ();
			SetTransOpacityFont ();
		}//void
		
		/// <summary>
		/// Toggles translucency: if the opacity button is pushed, the window returns to fully
		/// opaque; otherwise the percentage whose menu item is checked is applied, with 30 when
		/// none is checked.
		/// </summary>
		private void SetOpacity ()
		{
			//フォントの状態が変わらないように、Modified フラグを保存しておく
			bool mainModified   = mainText.Modified;
			bool bufferModified = bufferText.Modified;
			
			if (opacityTbButton.Pushed)
			{
				this.Opacity = 1.0;
				opacityTbButton.Pushed = false;
				releaseOpacityMenu.Enabled = false;
				releaseOpacityPop.Enabled  = false;
				releaseOpacityNotifyMenu.Enabled = false;
				// While the window is hidden in the tray the icon stays, because it is then the
				// way back to the window.
				if (this.Visible)
					notifyIcon.Visible = false;

				// Always-on-top is turned off only when transparency mode is also off and
				// TopMostStateFlag is false.
				if ((! transparencyTbButton.Pushed) && (! TopMostStateFlag))
				{
					topMostMenu.Checked = false;
					topMostTbButton.Pushed = false;
					this.TopMost = false;
				}
				this.Activate ();
			} else {
				double percent;
				if (per10Menu.Checked)
					percent = 10;
				else if (per20Menu.Checked)
					percent = 20;
				else if (per40Menu.Checked)
					percent = 40;
				else if (per50Menu.Checked)
					percent = 50;
				else
					percent = 30;
				SetOpacity (percent);
			}
			
			mainText.Modified   = mainModified;
			bufferText.Modified = bufferModified;
		}//void
		
		/// <summary>
		/// Applies a translucency given as a percentage, for example 30 gives Opacity (100 - 30) /
		/// 100 = 0.7. It also checks the matching menu and popup items, shows the tray icon and
		/// forces the window to stay on top.
		/// </summary>
		private void SetOpacity (double percent)
		{
			if (! opacityMenu.Checked)
				opacityTbButton.Pushed = true;
			this.Opacity = (100.0d - percent) / 100.0d;
			
			releaseOpacityMenu.Enabled = true;
			releaseOpacityPop.Enabled  = true;
			releaseOpacityNotifyMenu.Enabled = true;
			
			notifyIcon.Visible = true;
				
			per10Menu.Checked = false;
			per20Menu.Checked = false;
			per30Menu.Checked = false;
			per40Menu.Checked = false;
			per50Menu.Checked = false;
					
			// Only 10, 20, 30, 40 and 50 have menu items; any other value leaves all of them
			// unchecked.
			switch ((int)percent)
			{
				case 10:
					per10Menu.Checked = true;
					break;
				case 20:
					per20Menu.Checked = true;
					break;
				case 30:
					per30Menu.Checked = true;
					break;
				case 40:
					per40Menu.Checked = true;
					break;
				case 50:
					per50Menu.Checked = true;
					break;
			}//switch
			
			per10Pop.Checked = per10Menu.Checked;
			per20Pop.Checked = per20Menu.Checked;
			per30Pop.Checked = per30Menu.Checked;
			per40Pop.Checked = per40Menu.Checked;
			per50Pop.Checked = per50Menu.Checked;
					
			// Translucency always turns always-on-top on, and it is switched off again only by the
			// release branch of the toggling SetOpacity.
			if (! topMostMenu.Checked)
			{
				topMostMenu.Checked    = true;
				topMostTbButton.Pushed = true;
				this.TopMost           = true;
			}
		}//void
		
		/// <summary>
		/// Each percentage handler records that opacity was the mode chosen last, which the "後優先"
		/// rule in SetTransOpacityFont uses. SetTopMostState runs before SetOpacity forces
		/// always-on-top, and the mode font is applied afterwards.
		/// </summary>
		private void per50Menu_Click(object sender, System.EventArgs e)
		{
			TransOrOpacity = "opacity";
			SetTopMostState ();
			SetOpacity (50);
			SetTransOpacityFont ();
		}//void
		
		private void per40Menu_Click(object sender, System.EventArgs e)
		{
			TransOrOpacity = "opacity";
			SetTopMostState ();
			SetOpacity (40);
			SetTransOpacityFont ();
		}//void
		
		private void per30Menu_Click(object sender, System.EventArgs e)
		{
			TransOrOpacity = "opacity";
			SetTopMostState ();
			SetOpacity (30);
			SetTransOpacityFont ();
		}//void
		
		private void per20Menu_Click(object sender, System.EventArgs e)
		{
			TransOrOpacity = "opacity";
			SetTopMostState ();
			SetOpacity (20);
			SetTransOpacityFont ();
		}//void
		
		private void per10Menu_Click(object sender, System.EventArgs e)
		{
			TransOrOpacity = "opacity";
			SetTopMostState ();
			SetOpacity (10);
			SetTransOpacityFont ();
		}//void
		
		private void HoldFile ()
		{
			// The automatic backup timer is paused while the manual backup file is written and
			// set back to the user's setting afterwards, even if the write failed.
			autoBackupTimer.Enabled = false;
			
			/* 残すファイルのファイルを作成 */
			StreamWriter sw = null;
			// Turns any lone "\r" or lone "\n" into "\r\n" and leaves existing pairs alone, for
			// example "a\nb\rc\r\nd" becomes "a\r\nb\r\nc\r\nd".
			string Str = System.Text.RegularExpressions.Regex.Replace (bufferText.Text, "(\r(?!\n))|((?<!\r)\n)", "\r\n");
			
			try
			{
				// The backup takes bufferText in the document's current encoding and overwrites
				// any earlier file of the same name.
				sw = new StreamWriter (GetBackupName ("マニュアル"), false, TextEncoding);
				sw.Write (Str);
			}
			catch (Exception exception)
			{
				MessageBox.Show( "バックアップできませんでした。" + "\r\n\r\n" + exception.Message , MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				if (sw != null)
					sw.Close ();
			}
			autoBackupTimer.Enabled = meSetting.AutoBackup;
		}//void
		
		private void holdMenu_Click(object sender, System.EventArgs e)
		{
			HoldFile ();
		}//void
		
		/// <summary>
		/// Restores the window from the tray: translucency is turned off, the font-setting controls
		/// are disabled when neither mode is active, and the mode font is reapplied.
		/// </summary>
		private void notifyIcon_DoubleClick(object sender, System.EventArgs e)
		{
			notifyIcon.Visible = false;
			
			if (this.Opacity != 1.0)
				SetOpacity ();
			
			if (! (transparencyTbButton.Pushed || opacityTbButton.Pushed))
			{
				fontSettingTbButton.Pushed = false;
				fontSettingTbButton.Enabled = false;
				fontSettingMenu.Enabled = false;
			}
			SetTransOpacityFont ();
			
			if(! this.Visible)
				this.Visible = true;
			// Lets pending window messages be processed so the window is shown before the caret is
			// set.
			Application.DoEvents ();
			SetCaret ();
		}//void
		
		/// <summary>
		/// Hides the window and keeps only the tray icon. The release item in the tray menu is
		/// disabled, and viewNotifyMenu_Click enables it again.
		/// </summary>
		private void tasktrayMenu_Click(object sender, System.EventArgs e)
		{
			this.Visible = false;
			releaseOpacityNotifyMenu.Enabled = false;
			notifyIcon.Visible = true;
		}//void
		
		private void endNotifyMenu_Click(object sender, System.EventArgs e)
		{
			bool isSaved = true;
			if (mainText.Modified)
			{
				// An untitled document that is still empty counts as saved even though it is
				// flagged modified.
				if (pathPanel.Text == "新規作成" && mainText.Text == "")
					isSaved = true;
				else
					isSaved = false;
			}
			
			// With unsaved edits the window is made visible, restored and activated before Close
			// is called.
			if (! isSaved)
			{
				notifyIcon.Visible = false;
				this.Visible = true;
				this.WindowState = FormWindowState.Normal;
				this.Activate ();
			}
			
			this.Close ();
		}//void
		
		private void activatePanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// つかんだ位置を記憶（MouseMove で Left + pointMouse.X + e.X として使う）
			pointMouse = new Point (-e.X, -e.Y);
		}//void
		
		/// <summary>
		/// Drags the form by the panel: with the grab offset stored negated, a grab at (10, 5) with
		/// Left 200 and the mouse now at panel x 30 gives 200 - 10 + 30 = 220, a 20 pixel move.
		/// </summary>
		private void activatePanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			int CurrentX = 0, CurrentY = 0;
			if (e.Button == MouseButtons.Left)
			{
				// Each coordinate is clamped to between 0 and the working area size minus 15, so
				// part of the window always stays on screen.
				CurrentX = Left + pointMouse.X +  e.X;
				CurrentY = Top  + pointMouse.Y +  e.Y;

                //Desktop.X のチェック
                if (CurrentX > SystemInformation.WorkingArea.Width - 15)
                    CurrentX = SystemInformation.WorkingArea.Width - 15;
                else if (CurrentX < 0)
                    CurrentX = 0;

                //Desktop.Y のチェック
                if (CurrentY > SystemInformation.WorkingArea.Height - 15)
                    CurrentY = SystemInformation.WorkingArea.Height - 15;
                else if (CurrentY < 0)
                    CurrentY = 0;

				SetDesktopLocation (CurrentX, CurrentY);
			}
		}//void
		
		private void releaseOpacityNotifyMenu_Click(object sender, System.EventArgs e)
		{
			SetOpacity ();
		}//void
		
		/// <summary>
		/// The show item is enabled only while the window is hidden.
		/// </summary>
		private void notifyMenu_Popup(object sender, System.EventArgs e)
		{
			viewNotifyMenu.Enabled = ! this.Visible;
		}//void
		
		private void viewNotifyMenu_Click(object sender, System.EventArgs e)
		{
			// A fully opaque window no longer needs the tray icon; a translucent one keeps it and
			// enables the release item that tasktrayMenu_Click disabled.
			if (this.Opacity == 1.0)
				notifyIcon.Visible = false;
			else
				releaseOpacityNotifyMenu.Enabled = true;
			
			this.Visible = true;
			this.Activate ();
			Application.DoEvents ();
			SetCaret ();
		}//void
		
		/// <summary>
		/// These handlers for clicks, keys, scrolling and mouse entry all call SetCaret again.
		/// </summary>
		private void toolBar_Click(object sender, System.EventArgs e)
		{
			SetCaret ();
		}//void

		private void mainText_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			SetCaret ();
		}//void
		
		private void toolBar_MouseEnter(object sender, System.EventArgs e)
		{
			SetCaret ();
		}//void
		
		private void mainText_VScroll(object sender, System.EventArgs e)
		{
			SetCaret ();
		}//void
		
		private void activatePanel_Click(object sender, System.EventArgs e)
		{
			SetCaret ();
		}//void
		
		/// <summary>
		/// Chooses which mode's font settings apply, then sets mainText's size, colour and bold
		/// style from them, or restores the normal font when neither mode is active. The mode style
		/// is recorded in LastBold and LastColor for ChangeTempColor.
		/// </summary>
		private void SetTransOpacityFont ()
		{
			// The fields are read by position: [0] "bold" or not, [1] a size or "同じ", [2] a colour
			// keyword, [3] to [5] user RGB values, and [6] the rule used when both modes are
			// active.
			string[] SettingStr = meSetting.TransFontSetting.Split (',');
			string FontOption = "";
			bool mainModified   = mainText.Modified;
			bool bufferModified = bufferText.Modified;
			float NowFontSize;
			int colorR, colorG, colorB;
			
			//どっちのオプションが適用されるべきなのか
			if (transparencyTbButton.Pushed && opacityTbButton.Pushed)
			{
				// The priority rule always comes from the transparency settings, even when the
				// opacity settings are the ones applied.
				if (SettingStr[6] == "透明時優先")
					FontOption = "trans";
				else if (SettingStr[6] == "不透明時優先")
					FontOption = "opacity";
				else if (SettingStr[6] == "後優先")
					FontOption = TransOrOpacity;
				else
				{
					// Any value other than the three known ones picks the mode opposite to the one
					// chosen last.
					if (TransOrOpacity == "trans")
						FontOption = "opacity";
					else
						FontOption = "trans";
				}//else
			} else {
				// With only one mode active, that mode's settings apply; with none, FontOption
				// stays empty.
				if (transparencyTbButton.Pushed)
					FontOption = "trans";
				else if (opacityTbButton.Pushed)
					FontOption = "opacity";
			}//else

			//現在のメッセージボックスのフォントを変更
			if (FontOption == "")
			{
				fontSettingTbButton.Enabled = false;
				fontSettingMenu.Enabled = false;
				// FontStyle.Regular is zero, so this AND clears every style flag and the font
				// becomes plain mainFont.
				mainText.Font = new Font (mainFont, mainText.Font.Style & FontStyle.Regular);
				mainText.ForeColor = Color.FromArgb (meSetting.ForeRGB[0], meSetting.ForeRGB[1], meSetting.ForeRGB[2]);
				fontSettingTbButton.Pushed = false;
			} else {
				fontSettingTbButton.Enabled = true;
				fontSettingMenu.Enabled = true;
				
				// The transparency settings are already split, so only the opacity case has to
				// split its own list.
				if (FontOption == "opacity")
					SettingStr = meSetting.OpacityFontSetting.Split (',');
				
				//フォントサイズ
				if (SettingStr[1] == "同じ")
					NowFontSize = mainFont.Size;
				else
				{
					try
					{
						// A size that can't be parsed falls back to the normal font size.
						NowFontSize = float.Parse (SettingStr[1]);
					}
					catch
					{
						NowFontSize = mainFont.Size;
					}
				}
				
				//フォントカラー
				switch (SettingStr[2])
				{
					case "黒":
						colorR = 0;
						colorG = 0;
						colorB = 0;
						break;
					case "白":
						colorR = 255;
						colorG = 255;
						colorB = 255;
						break;
					case "反転":
						// Inverts each channel of the normal colour, for example (30, 100, 255)
						// becomes (225, 155, 0).
						colorR = Math.Abs (255 - meSetting.ForeRGB[0]);
						colorG = Math.Abs (255 - meSetting.ForeRGB[1]);
						colorB = Math.Abs (255 - meSetting.ForeRGB[2]);
						break;
					case "ユーザ":
						// For "ユーザ" the three numbers that follow in the setting are used as R, G
						// and B.
						colorR = Convert.ToInt32 (SettingStr[3]);
						colorG = Convert.ToInt32 (SettingStr[4]);
						colorB = Convert.ToInt32 (SettingStr[5]);
						break;
					default:
						colorR = meSetting.ForeRGB[0];
						colorG = meSetting.ForeRGB[1];
						colorB = meSetting.ForeRGB[2];
						break;
				}//switch
				
				//フォントスタイル
				if (SettingStr[0] == "bold")
				{
					// Bold is added to the current style, while the else branch clears every style
					// flag.
					mainText.Font = new Font (mainFont.Name, NowFontSize, mainText.Font.Style | FontStyle.Bold);
					LastBold = true;
				}
				else
				{
					mainText.Font = new Font (mainFont.Name, NowFontSize, mainText.Font.Style & FontStyle.Regular);
					LastBold = false;
				}
				
				mainText.ForeColor = Color.FromArgb (colorR, colorG, colorB);
				// Records the mode's colour so that ChangeTempColor can restore it and can invert
				// it for the reverse colour.
				LastColor.R = colorR;
				LastColor.G = colorG;
				LastColor.B = colorB;
				// Reapplies any temporary colour override on top of the mode style just set.
				ChangeTempColor ();
			}
			
			Application.DoEvents ();
			SetCaret ();
			// Empties mainText's undo history after the restyle, and then restores the saved
			// Modified flags.
			mainText.ClearUndo ();
			mainText.Modified   = mainModified;
			bufferText.Modified = bufferModified;
		}//void
		
		private enum Mode {Null, Find, Replace};
		
		/// <summary>
		/// ForeRGB and BackRGB are arrays, so copying this struct copies only references and the
		/// copies share the same colour arrays.
		/// </summary>
		public struct Setting
		{
			public string Extensions;
			public bool ExtensionCheck;
			public bool WordWrapFlag;
			public bool OnIME;
			public bool IMECheck;
			public int  CheckLength;
			public bool AutoBackup;
			public int  BackupInterval;
			public bool BackupBeforeSave;
			public int  SavingDays;
			public string ViewOption;
			public int[] ForeRGB;
			public int[] BackRGB;
			public string FontName;
			public float FontSize;
			public string BrowserPath;
			public bool TopMostBoot;
			public bool TransBoot;
			public bool OpacityBoot;
			public string TransFontSetting;
			public string OpacityFontSetting;
			public string CaretWidth;
			public bool OmakeUse;
			public string OmakeFile;
			public string OmakeColor;
		};//structure
		
		/// <summary>
		/// The numbers of these members, Black 0 to User 4, are passed around as tempColor and
		/// become the first field of TempFontSetting.
		/// </summary>
		private enum TempFontColor {Black, White, Reverse, Same, User};
		private struct UserColor
		{
			public int R;
			public int G;
			public int B;
		};//structure
		private enum TempFontStyle {Regular, Bold};
		public struct tempSetting
		{
			public int[]   ForeRGB;
			public int[]   BackRGB;
			public string  FontName;
			public float   FontSize;
		};//structure
		
		/// <summary>
		/// Reads which temporary colour item is checked, with Same when none is, and reapplies it.
		/// A true pushFlag reuses the stored user colour without opening the colour dialog.
		/// </summary>
		private void ChangeTempColor ()
		{
			int NowColorOption;
			if (tempBlackMenu.Checked)
				NowColorOption = (int)TempFontColor.Black;
			else if (tempWhiteMenu.Checked)
				NowColorOption = (int)TempFontColor.White;
			else if (tempReverseMenu.Checked)
				NowColorOption = (int)TempFontColor.Reverse;
			else if (tempUserMenu.Checked)
				NowColorOption = (int)TempFontColor.User;
			else
				NowColorOption = (int)TempFontColor.Same;
			ChangeTempColor (true, NowColorOption);
		}//void
		
		/// <summary>
		/// Applies a temporary foreground colour and bold setting while the font-setting button is
		/// pushed. When it is not pushed, the mode style from LastColor and LastBold is restored
		/// instead.
		/// </summary>
		private void ChangeTempColor (bool pushFlag, int tempColor)
		{
			int  colorR, colorG, colorB;
			bool mainModified = mainText.Modified;
			bool bufferModified = bufferText.Modified;

			// An R of -1 in TempReverseColor means no reverse colour is cached; choosing any other
			// option clears the cache, so the next reverse is computed again from LastColor.
			if (tempColor != (int)TempFontColor.Reverse)
				TempReverseColor.R = -1;

			// The colour, bold and cache steps in this branch undo the temporary override, so only
			// the mode style remains.
			if (! fontSettingTbButton.Pushed)
			{
				colorR = LastColor.R;
				colorG = LastColor.G;
				colorB = LastColor.B;
				TempReverseColor.R = -1;
				
				if (LastBold)
				{
					if (! mainText.Font.Bold)
						mainText.Font = new Font (mainText.Font, mainText.Font.Style | FontStyle.Bold);
				} else {
					if (mainText.Font.Bold)
						mainText.Font = new Font (mainText.Font, mainText.Font.Style & FontStyle.Regular);
				}
				
				tempBoldMenu.Enabled = false;
				tempBoldPop.Enabled  = false;
			} else {
				tempBoldMenu.Enabled = true;
				tempBoldPop.Enabled  = true;
				
				// The menu and popup check marks are cleared together so that only the chosen
				// option ends up checked in both.
				tempBlackMenu.Checked   = false;
				tempWhiteMenu.Checked   = false;
				tempReverseMenu.Checked = false;
				tempSameMenu.Checked    = false;
				tempUserMenu.Checked    = false;
	
				tempBlackPop.Checked   = false;
				tempWhitePop.Checked   = false;
				tempReversePop.Checked = false;
				tempSamePop.Checked    = false;
				tempUserPop.Checked    = false;
					
				switch (tempColor)
				{
					case (int)TempFontColor.Black:
						tempBlackMenu.Checked = true;
						tempBlackPop.Checked  = true;
						colorR = 0;
						colorG = 0;
						colorB = 0;
						break;
					case (int)TempFontColor.White:
						tempWhiteMenu.Checked = true;
						tempWhitePop.Checked  = true;
						colorR = 255;
						colorG = 255;
						colorB = 255;
						break;
					case (int)TempFontColor.Reverse:
						tempReverseMenu.Checked = true;
						tempReversePop.Checked  = true;
						// The first reverse inverts LastColor, for example (0, 0, 0) becomes (255,
						// 255, 255), and caches the result so repeated calls don't invert it
						// again.
						if (TempReverseColor.R == -1)
						{
							colorR = Math.Abs (255 - LastColor.R);
							colorG = Math.Abs (255 - LastColor.G);
							colorB = Math.Abs (255 - LastColor.B);
							TempReverseColor.R = colorR;
							TempReverseColor.G = colorG;
							TempReverseColor.B = colorB;
						} else {
							colorR = TempReverseColor.R;
							colorG = TempReverseColor.G;
							colorB = TempReverseColor.B;
						}
						break;
					case (int)TempFontColor.User:
						tempUserMenu.Checked = true;
						tempUserPop.Checked = true;
						if (pushFlag)
						{
							colorR = TempUserColor.R;
							colorG = TempUserColor.G;
							colorB = TempUserColor.B;
						} else {
							//カラーダイアログ
							colorDialog.Color = Color.FromArgb (TempUserColor.R, TempUserColor.G, TempUserColor.B);
							// Cancelling returns before any colour is applied, although the User
							// items are already checked by then.
							DialogResult result = colorDialog.ShowDialog ();
							if (result == DialogResult.OK)
							{
								colorR = colorDialog.Color.R;
								colorG = colorDialog.Color.G;
								colorB = colorDialog.Color.B;
								TempUserColor.R = colorR;
								TempUserColor.G = colorG;
								TempUserColor.B = colorB;
							} else
								return;
						}
						break;
					default:
						tempSameMenu.Checked = true;
						tempSamePop.Checked  = true;
						colorR = meSetting.ForeRGB[0];
						colorG = meSetting.ForeRGB[1];
						colorB = meSetting.ForeRGB[2];
						break;
				}//switch
				
				//Bold
				if (tempBoldMenu.Checked)
				{
					// The temporary bold setting follows tempBoldMenu.Checked; the Regular branch
					// clears every style flag.
					mainText.Font = new Font (mainText.Font, mainText.Font.Style | FontStyle.Bold);
					TempFontSetting = "Bold";
				} else {
					mainText.Font = new Font (mainText.Font, mainText.Font.Style & FontStyle.Regular);
					TempFontSetting = "Regular";
				}
					
				// This replaces the "Bold" or "Regular" set just above with the full record, for
				// example Reverse with user colour (10, 20, 30) and bold gives "2,10,20,30,Bold".
				TempFontSetting = tempColor.ToString () + "," + TempUserColor.R.ToString () + "," + TempUserColor.G.ToString () +
					                "," + TempUserColor.B.ToString () + "," + TempFontSetting;
			}//else
			
			mainText.ForeColor = Color.FromArgb (colorR, colorG, colorB);

			Application.DoEvents ();
			SetCaret ();
			mainText.Modified = mainModified;
			bufferText.Modified = bufferModified;
		}//void
		
		/// <summary>
		/// Each temporary colour item pushes the font-setting button first, because ChangeTempColor
		/// applies a colour only while that button is pushed, and passes false so that User opens
		/// the colour dialog.
		/// </summary>
		private void tempBlackMenu_Click(object sender, System.EventArgs e)
		{
			fontSettingTbButton.Pushed = true;
			ChangeTempColor (false, (int)TempFontColor.Black);
		}//void
		
		private void tempWhiteMenu_Click(object sender, System.EventArgs e)
		{
			fontSettingTbButton.Pushed = true;
			ChangeTempColor (false, (int)TempFontColor.White);
		}//void
		
		private void tempReverseMenu_Click(object sender, System.EventArgs e)
		{
			fontSettingTbButton.Pushed = true;
			ChangeTempColor (false, (int)TempFontColor.Reverse);
		}//void
		
		private void tempSameMenu_Click(object sender, System.EventArgs e)
		{
			fontSettingTbButton.Pushed = true;
			ChangeTempColor (false, (int)TempFontColor.Same);
		}//void
		
		private void tempUserMenu_Click(object sender, System.EventArgs e)
		{
			fontSettingTbButton.Pushed = true;
			ChangeTempColor (false, (int)TempFontColor.User);
		}//void
		
		private void tempBoldMenu_Click(object sender, System.EventArgs e)
		{
			bool mainModified = mainText.Modified;
			bool bufferModified = bufferText.Modified;
			
			// The menu item and popup item are toggled together and the font follows them, without
			// changing the colour.
			tempBoldMenu.Checked = ! tempBoldMenu.Checked;
			tempBoldPop.Checked  = tempBoldMenu.Checked;
			
			if (tempBoldMenu.Checked)
				mainText.Font = new Font (mainText.Font, mainText.Font.Style | FontStyle.Bold);
			else
				mainText.Font = new Font (mainText.Font, mainText.Font.Style & FontStyle.Regular);

			mainText.Modified = mainModified;
			bufferText.Modified = bufferModified;
		}//void
		
		private void mainText_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			SetCaret ();
		}//void

		private void ddButton_Click(object sender, System.EventArgs e)
		{
			mainText.Focus ();
			SetCaret ();
		}//void
		
		/// <summary>
		/// Shows the settings form at the given index and then reapplies transparency.
		/// Always-on-top is turned off again if it was off before the settings form opened.
		/// </summary>
		private void PreSettingForm (int index)
		{
			bool  currentTop = topMostMenu.Checked;
			
			ShowSettingForm (index);
			ChangeTransparency ();
			
			if (! currentTop)
			{
				topMostMenu.Checked = false;
				topMostTbButton.Pushed = false;
				this.TopMost = false;
			}
		}//void
		
		private void memosukeSetMenu_Click(object sender, System.EventArgs e)
		{
			PreSettingForm (0);
		}//void
	}//class
}//namespace
