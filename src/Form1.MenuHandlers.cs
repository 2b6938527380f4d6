/*
 * Handles the main editor form's menus, toolbar, context menu, drag and drop, closing and polling
 * timers, mostly by passing each action on to helpers such as OpenText, SaveText, SaveAsText and
 * OpenHtml. The editor's text lives in mainText, and bufferText holds a copy that the backup code
 * writes to disk; several handlers pause autoBackupTimer and copy mainText into bufferText
 * afterwards so that the two stay in step. The recent-file and recent-folder menus map one to one
 * onto the LastFilePath and LastFolderPath arrays by menu index. Child windows (Form3, Form5) are
 * tracked by enabling a timer when they open and polling until they are disposed. The encoding
 * menus set TextEncode and TextEncoding as a pair before saving or opening.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace memoSuke
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Opens a recent file named by the clicked menu caption, or removes that entry from the
        /// history if the file is gone. The caption carries a three-character prefix before the
        /// path, which Substring(3) strips.
        /// </summary>
        private void lastFileMenus_Click(object sender, EventArgs e)
        {
            string FilePath = ((MenuItem)sender).Text;
            FilePath = FilePath.Substring(3);
            if (File.Exists(FilePath))
            {
                OpenText(FilePath);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("ファイルを開けませんでした。" + "\r\n\r\n" +
                    FilePath + " がみつかりません。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                int j = 0;
                // The menu item's Index doubles as the index into LastFilePath, so the menu order
                // must match the array order.
                int k = ((MenuItem)sender).Index;
                // The missing entry is blanked and the list is compacted into a five-slot buffer,
                // keeping the survivors in order and padding with empty strings. For example,
                // {a,b,c,d,e} with item 1 missing becomes {a,c,d,e,""}.
                string[] Buf = { "", "", "", "", "" };
                LastFilePath[k] = "";
                for (k = 0; k < LastFilePath.Length; k++)
                {
                    if (LastFilePath[k] != "")
                    {
                        Buf[j] = LastFilePath[k];
                        j++;
                    }
                }
                for (k = 0; k < Buf.Length; k++)
                {
                    LastFilePath[k] = Buf[k];
                }
                // Rebuilds the recent-file menu from the compacted array.
                SetLastFilePath();
            }

        }
        /// <summary>
        /// Same as the recent-file handler but for folders: it opens the folder through OpenText's
        /// folder mode, or drops and compacts the missing entry in LastFolderPath.
        /// </summary>
        private void lastFolderMenus_Click(object sender, EventArgs e)
        {
            string FolderPath = ((MenuItem)sender).Text;
            FolderPath = FolderPath.Substring(3);
            if (Directory.Exists(FolderPath))
            {
                // The third argument selects folder mode, and the encoding argument is left empty.
                OpenText(FolderPath, "", true);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("フォルダを開けませんでした。" + "\r\n\r\n" +
                    FolderPath + " がみつかりません。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                int j = 0;
                int k = ((MenuItem)sender).Index;
                string[] Buf = { "", "", "", "", "" };
                LastFolderPath[k] = "";
                for (k = 0; k < LastFolderPath.Length; k++)
                {
                    if (LastFolderPath[k] != "")
                    {
                        Buf[j] = LastFolderPath[k];
                        j++;
                    }
                }
                for (k = 0; k < Buf.Length; k++)
                {
                    LastFolderPath[k] = Buf[k];
                }
                SetLastFolderPath("");
            }
        }

        private void openMenu_Click(object sender, EventArgs e)
        {
            OpenText();
        }

        /// <summary>
        /// Dispatches on each toolbar button's Tag string, so a button whose Tag matches no case
        /// does nothing.
        /// </summary>
        private void toolBar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            IDataObject iData;
            switch (e.Button.Tag.ToString())
            {
                case "new":
                    ClearText();
                    break;
                case "open":
                    OpenText();
                    break;
                case "save":
                    SaveText();
                    break;
                case "print":
                    StartPrint();
                    break;
                case "cut":
                    mainText.Cut();
                    mainText.SelectedText = "";
                    break;
                case "copy":
                    mainText.Copy();
                    break;
                // Pastes clipboard text only when text data is present, then reassigns
                // mainText.Font from its current family and style so the inserted text ends up in
                // the control's font.
                case "paste":
                    iData = Clipboard.GetDataObject();
                    if (iData != null && iData.GetDataPresent(DataFormats.Text))
                    {
                        mainText.SelectedText = iData.GetData(DataFormats.Text).ToString();
                        if (mainText.Font.Bold)
                        {
                            mainText.Font = new Font(mainText.Font, mainText.Font.Style & FontStyle.Bold);
                        }
                        else
                        {
                            mainText.Font = new Font(mainText.Font, mainText.Font.Style);
                        }
                    }
                    break;
                case "undo":
                    if (mainText.CanUndo)
                    {
                        mainText.Undo();
                    }
                    break;
                case "redo":
                    if (mainText.CanRedo)
                    {
                        mainText.Redo();
                    }
                    break;
                case "find":
                    ShowFindForm(false);
                    break;
                // Keeps the menu check mark, the toolbar button and the form's TopMost flag in
                // agreement.
                case "topmost":
                    topMostMenu.Checked = !topMostMenu.Checked;
                    topMostTbButton.Pushed = topMostMenu.Checked;
                    this.TopMost = topMostMenu.Checked;
                    break;
                // Records the top-most state using the toolbar variant, which tests the button
                // state that the toolbar has already set, then flips the menu check and applies
                // transparency.
                case "transparency":
                    SetTopMostState(true);
                    transparencyMenu.Checked = !transparencyMenu.Checked;
                    TransOrOpacity = "trans";
                    ChangeTransparency();
                    SetTransOpacityFont();
                    break;
                case "opacity":
                    // TransOrOpacity tells the shared font-setting code which mode was chosen
                    // last.
                    TransOrOpacity = "opacity";
                    SetTopMostState();
                    SetOpacity();
                    SetTransOpacityFont();
                    break;
                // Hides the main window and leaves only the notification-area icon, with the
                // opacity-release item there disabled.
                case "tasktray":
                    Visible = false;
                    releaseOpacityNotifyMenu.Enabled = false;
                    notifyIcon.Visible = true;
                    break;
                case "hold":
                    HoldFile();
                    break;
                case "fontSetting":
                    // Toggles the font-setting button by hand and then applies ChangeTempColor.
                    fontSettingTbButton.Pushed = !fontSettingTbButton.Pushed;
                    ChangeTempColor();
                    break;
            }
        }

        /// <summary>
        /// Saves topMostTbButton's state into TopMostStateFlag, but only when the window is in
        /// neither transparency nor opacity mode.
        /// </summary>
        private void SetTopMostState()
        {
            SetTopMostState(false);
        }
        /// <summary>
        /// With transFlag set, the state is saved when transparency is on and opacity is off. This
        /// matches the toolbar path, where the transparency button is already toggled, whereas the
        /// menu path calls the parameterless overload before it changes the button. Without
        /// transFlag, the state is saved only when both modes are off.
        /// </summary>
        private void SetTopMostState(bool transFlag)
        {
            if (transFlag)
            {
                if (transparencyTbButton.Pushed && !opacityTbButton.Pushed)
                {
                    TopMostStateFlag = topMostTbButton.Pushed;
                }
            }
            else
            {
                if (!transparencyTbButton.Pushed && !opacityTbButton.Pushed)
                {
                    TopMostStateFlag = topMostTbButton.Pushed;
                }
            }
        }

        /// <summary>
        /// Decides whether a drag over the editor is accepted. When extension checking is off, or
        /// the data is not a file drop, the drop is always allowed.
        /// </summary>
        private void mainText_DragEnter(object sender, DragEventArgs e)
        {
            string[] fileNames = ((string[])e.Data.GetData(DataFormats.FileDrop, false));
            bool PermissionFlag = true;
            if ((e.Data.GetDataPresent(DataFormats.FileDrop)) && (meSetting.ExtensionCheck))
            {
                PermissionFlag = false;
                for (int i = 0; i < fileNames.Length; i++)
                {
                    try
                    {
                        // Each dropped file's extension is compared with the patterns in the
                        // filter string, which alternates description and pattern at '|'. Patterns
                        // sit at the odd indices and hold several entries split by ';'. For
                        // example, "Text|*.txt;*.log" yields "*.txt" and "*.log", and Substring(1)
                        // turns them into ".txt" and ".log", which match "memo.TXT"
                        // case-insensitively.
                        string Ext = System.IO.Path.GetExtension(fileNames[i]);
                        string[] Buf = meSetting.Extensions.Split('|');
                        for (int j = 1; j < Buf.Length; j = j + 2)
                        {
                            string[] Buf2 = Buf[j].Split(';');
                            for (int k = 0; k < Buf2.Length; k++)
                            {
                                if (Ext.ToLower() == Buf2[k].Substring(1).ToLower())
                                {
                                    PermissionFlag = true;
                                    break;
                                }
                            }
                            if (PermissionFlag)
                            {
                                break;
                            }
                        }
                    }
                    catch { }
                    // One accepted file is enough to accept the whole drop.
                    if (PermissionFlag)
                    {
                        break;
                    }
                }
            }
            if (PermissionFlag)
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        private void mainText_DragDrop(object sender, DragEventArgs e)
        {
            string[] fileNames = ((string[])e.Data.GetData(DataFormats.FileDrop, false));
            // Every dropped path goes to OpenSomeFiles; the extension filter only affects the drag
            // cursor here.
            OpenSomeFiles(fileNames, false);
         }

        /// <summary>
        /// Runs after closing has been allowed: it hides the window, persists the settings to
        /// msSetting.xml in the data folder, and then removes the backup files.
        /// </summary>
        private void Form1_Closed(object sender, System.EventArgs e)
        {
            Visible = false;

            xmlSettingWrite(DataFolderPath + "msSetting.xml");
            DeleteBackupFiles();
         }

        private void newMenu_Click(object sender, System.EventArgs e)
        {
            ClearText();
        }

        private void saveMenu_Click(object sender, System.EventArgs e)
        {
            SaveText();
        }

        private void saveAsMenu_Click(object sender, System.EventArgs e)
        {
            SaveAsText();
        }

        /// <summary>
        /// After clearing the file history, offers to clear the folder history too, but only when
        /// that menu is enabled, which means it has entries to clear.
        /// </summary>
        private void clearFileListMenu_Click(object sender, System.EventArgs e)
        {
            ClearLastFiles();
            if (lastFolderMenu.Enabled)
            {
                DialogResult result;
                result = MessageBox.Show("［ 最近開いたファイル ］ の履歴をクリアしました。" + "\r\n"+
                    "［ 最近開いたフォルダ ］ の履歴もクリアしますか？", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearLastFolders();
                }
            }
        }

        /// <summary>
        /// Mirror of the file-history handler: it clears the folders and then optionally the files.
        /// </summary>
        private void clearFolderListMenu_Click(object sender, System.EventArgs e)
        {
            ClearLastFolders();
            if (lastFileMenu.Enabled)
            {
                DialogResult result;
                result = MessageBox.Show("［ 最近開いたフォルダ ］ の履歴をクリアしました。" + "\r\n" +
                    "［ 最近開いたファイル ］ の履歴もクリアしますか？", MessageTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == System.Windows.Forms.DialogResult.Yes)
                {
                    ClearLastFiles();
                }
            }

        }

        private void endMenu_Click(object sender, System.EventArgs e)
        {
                Close();
        }

        /// <summary>
        /// Cancels the close when CheckSaved returns false, so Form1_Closed and its settings write
        /// run only once the unsaved-changes check passes.
        /// </summary>
        private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!CheckSaved())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// stockFormTimer being enabled serves as the flag that a Form3 window is open. The second
        /// click restores and focuses that window instead of opening another.
        /// </summary>
        private void stockEditMenu_Click(object sender, System.EventArgs e)
        {
            if (!stockFormTimer.Enabled)
            {
                stockForm = new Form3();
                stockForm.Show();
                stockFormTimer.Enabled = true;
            }
            else
            {
                stockForm.WindowState = FormWindowState.Normal;
                stockForm.Activate();
            }
        }

        /// <summary>
        /// Polls until the Form3 window is disposed, then stops polling and reloads the stored
        /// strings through SetStockText.
        /// </summary>
        private void stockFormTimer_Tick(object sender, System.EventArgs e)
        {
            if (stockForm.IsDisposed)
            {
                stockFormTimer.Enabled = false;
                SetStockText();
            }
        }
        /// <summary>
        /// Refreshes the Edit menu's enabled states each time it opens. Paste depends on text on
        /// the clipboard, undo and redo on the editor's history, the whole-text items on the editor
        /// being non-empty, and the selection items on a non-empty selection.
        /// </summary>
        private void editMenu_Popup(object sender, EventArgs e)
        {
            IDataObject iData;
            iData = Clipboard.GetDataObject();
            if (iData != null && iData.GetDataPresent(DataFormats.Text))
            {
                pasteMenu.Enabled = true;
            }
            else
            {
                pasteMenu.Enabled = false;
            }
            if (mainText.CanRedo)
            {
                redoMenu.Enabled = true;
            }
            else
            {
                redoMenu.Enabled = false;
            }
            if (mainText.CanUndo)
            {
                undoMenu.Enabled = true;
            }
            else
            {
                undoMenu.Enabled = false;
            }
            if (mainText.Text.Length > 0)
            {
                selectAllMenu.Enabled = true;
                brMenu.Enabled = true;
                linkMenu.Enabled = true;
            }
            else
            {
                selectAllMenu.Enabled = false;
                brMenu.Enabled = false;
                linkMenu.Enabled = false;
            }
            if (mainText.SelectedText.Length == 0)
            {
                cutMenu.Enabled = false;
                copyMenu.Enabled = false;
                deleteMenu.Enabled = false;
                // With no selection, the <BR> item applies to every line, so its caption says so.
                brMenu.Text = "すべての行末に <BR> をつける(&B)";
                smallMenu.Enabled = false;
                capitalMenu.Enabled = false;
                wideMenu.Enabled = false;
                narrowMenu.Enabled = false;
            }
            else
            {
                cutMenu.Enabled = true;
                copyMenu.Enabled = true;
                deleteMenu.Enabled = true;
                brMenu.Text = "行末に <BR> をつける(&B)";
                smallMenu.Enabled = true;
                capitalMenu.Enabled = true;
                wideMenu.Enabled = true;
                narrowMenu.Enabled = true;
            }
        }

        private void undoMenu_Click(object sender, System.EventArgs e)
        {
            if (mainText.CanUndo)
            {
                mainText.Undo();
            }
        }

        private void redoMenu_Click(object sender, System.EventArgs e)
        {
            if (mainText.CanRedo)
            {
                mainText.Redo();
            }

        }

        private void deleteMenu_Click(object sender, System.EventArgs e)
        {
            mainText.SelectedText = "";
        }

        private void selectAllMenu_Click(object sender, System.EventArgs e)
        {
            mainText.SelectAll();
        }

        /// <summary>
        /// Both Modified flags are captured before the word-wrap toggle and restored afterwards, so
        /// toggling wrap leaves the document's unsaved state and the backup state as they were.
        /// </summary>
        private void wordWrapMenu_Click(object sender, System.EventArgs e)
        {
            bool mainModified = mainText.Modified;
            bool bufferModified = bufferText.Modified;

            wordWrapMenu.Checked = !wordWrapMenu.Checked;
            mainText.WordWrap = wordWrapMenu.Checked;
            meSetting.WordWrapFlag = wordWrapMenu.Checked;

            mainText.Modified = mainModified;
            bufferText.Modified = bufferModified;
        }

        private void copyMenu_Click(object sender, System.EventArgs e)
        {
            mainText.Copy();
        }

        /// <summary>
        /// Unlike the toolbar's cut, this relies on Cut alone to remove the selection.
        /// </summary>
        private void cutMenu_Click(object sender, System.EventArgs e)
        {
            mainText.Cut();
        }

        /// <summary>
        /// Same paste logic as the toolbar's "paste" case: text data only, followed by the font
        /// reassignment.
        /// </summary>
        private void pasteMenu_Click(object sender, System.EventArgs e)
        {
            IDataObject iData = Clipboard.GetDataObject();
            if (iData != null && iData.GetDataPresent(DataFormats.Text))
            {
                mainText.SelectedText = iData.GetData(DataFormats.Text).ToString();
                if (mainText.Font.Bold)
                {
                    mainText.Font = new Font(mainText.Font, mainText.Font.Style & FontStyle.Bold);
                }
                else
                {
                    mainText.Font = new Font(mainText.Font, mainText.Font.Style);
                }
            }

        }

        private void smallMenu_Click(object sender, System.EventArgs e)
        {
            mainText.SelectedText = mainText.SelectedText.ToLower();
        }

        private void capitalMenu_Click(object sender, System.EventArgs e)
        {
            mainText.SelectedText = mainText.SelectedText.ToUpper();
        }

        /// <summary>
        /// Converts the selection to full-width characters through the Visual Basic StrConv helper
        /// with locale 0; any failure leaves the text unchanged.
        /// </summary>
        private void wideMenu_Click(object sender, System.EventArgs e)
        {
            try
            {
                mainText.SelectedText = Microsoft.VisualBasic.Strings.StrConv(mainText.SelectedText, Microsoft.VisualBasic.VbStrConv.Wide, 0);
            }
            catch { }
        }

        /// <summary>
        /// Reverse of the wide conversion, to half-width characters, with failures likewise
        /// ignored.
        /// </summary>
        private void narrowMenu_Click(object sender, System.EventArgs e)
        {
            try
            {
                mainText.SelectedText = Microsoft.VisualBasic.Strings.StrConv(mainText.SelectedText, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
            }
            catch { }
        }

        /// <summary>
        /// Inserts "&lt;BR&gt;" at line ends. Before editing, the current bufferText is written to
        /// the backup file with lone CR or lone LF turned into CRLF, for example "a\rb\nc" becoming
        /// "a\r\nb\r\nc". bufferText.Modified is cleared only if that write succeeds.
        /// </summary>
        private void brMenu_Click(object sender, System.EventArgs e)
        {
            int org;
            int curr;
            string TempText;
            StreamWriter sWriter = null;
            TempText = Regex.Replace(bufferText.Text, @"(\r(?!\n))|((?<!\r)\n)", "\r\n");

            try
            {
                sWriter = new StreamWriter(GetBackupName(), false, TextEncoding);
                sWriter.Write(TempText);
                bufferText.Modified = false;
            }
            catch { }
            finally
            {
                if (sWriter != null)
                {
                    sWriter.Close();
                }
            }
            // The text length is recorded before the edit so that Modified is set afterwards only
            // if something actually changed.
            try
            {
                org = mainText.Text.Length;
            }
            catch
            {
                org = 0;
            }
            // With no selection, every "\n" becomes "<BR>\r\n" and a final "<BR>" is appended, so
            // "a\nb" becomes "a<BR>\r\nb<BR>".
            if (mainText.SelectedText.Length == 0)
            {
                TempText = mainText.Text.Replace("\n", "<BR>\r\n");
                TempText = TempText + "<BR>";
                mainText.Text = TempText;
            }
            else
            {
                // With a selection, the selection is widened to the end of the line holding its
                // last character. For example, selecting "bc" in "abcd\nef" from index 1 gives a
                // StartPoint of 2 and an EndPoint of 4, so "bcd" is reselected and becomes
                // "bcd<BR>". If there is no later "\n", the selection runs to the end of the text.
                int StartPoint = mainText.SelectionStart + mainText.SelectionLength - 1;
                int EndPoint = mainText.Text.IndexOf("\n", StartPoint);
                if (EndPoint < 0)
                {
                    EndPoint = mainText.Text.Length;
                }
                mainText.Select(mainText.SelectionStart, EndPoint - mainText.SelectionStart);
                TempText = mainText.SelectedText.Replace("\n", "<BR>\r\n");
                // "<BR>" is appended only when the converted text doesn't already end with it, so
                // repeating the command on one line doesn't stack the tag at the end.
                if (!TempText.EndsWith("<BR>"))
                {
                    mainText.SelectedText = TempText + "<BR>";
                }
                else
                {
                    mainText.SelectedText = TempText;
                }
            }
            try
            {
                curr = mainText.Text.Length;
            }
            catch
            {
                curr = 0;
            }
            // Flags both buffers as changed when the length differs, so autosave and the
            // unsaved-changes prompt notice the edit.
            if (org != curr)
            {
                mainText.Modified = true;
                bufferText.Modified = true;
            }
        }

        /// <summary>
        /// Auto-backup is paused while OpenHtml runs, then bufferText is resynced to the editor and
        /// the timer is restored from the setting rather than from its earlier state.
        /// </summary>
        private void openHtmlMenu_Click(object sender, System.EventArgs e)
        {
            autoBackupTimer.Enabled = false;
            OpenHtml();
            bufferText.Text = mainText.Text;
            autoBackupTimer.Enabled = meSetting.AutoBackup;
        }

        private void openHtmlBrMenu_Click(object sender, System.EventArgs e)
        {
            autoBackupTimer.Enabled = false;
            // During the OpenHtml call, bufferText holds a copy of the text with "<BR>" before
            // every line break; afterwards it is reset to the plain editor text.
            bufferText.Text = mainText.Text.Replace("\n", "<BR>\r\n");
            OpenHtml();
            bufferText.Text = mainText.Text;
            autoBackupTimer.Enabled = meSetting.AutoBackup;
        }

        /// <summary>
        /// Restarts the countdown from the configured interval whenever auto-backup is toggled, so
        /// the first backup comes a full interval later.
        /// </summary>
        private void autoBackupMenu_Click(object sender, System.EventArgs e)
        {
            autoBackupMenu.Checked = !autoBackupMenu.Checked;
            BackupIntervalCount = meSetting.BackupInterval;
            meSetting.AutoBackup = autoBackupMenu.Checked;
            autoBackupTimer.Enabled = autoBackupMenu.Checked;
        }

        private void backupMenu_Click(object sender, System.EventArgs e)
        {
            backupMenu.Checked = !backupMenu.Checked;
            meSetting.BackupBeforeSave = backupMenu.Checked;
        }

        /// <summary>
        /// Counts ticks down to zero. If bufferText has changed by then, it is written to the
        /// backup file with normalised line endings and the count is reset to BackupInterval;
        /// otherwise the count is set to 1, so every following tick checks again. With an interval
        /// of 5, an edit made after a clean countdown is backed up on the very next tick.
        /// </summary>
        private void autoBackupTimer_Tick(object sender, System.EventArgs e)
        {
            BackupIntervalCount--;
            if (BackupIntervalCount == 0)
            {
                if (bufferText.Modified)
                {
                    // The timer is stopped during the write and restarted afterwards, and a failed
                    // write is ignored while the Modified flag stays set.
                    autoBackupTimer.Enabled = false;

                    StreamWriter sWriter = null;
                    string TempText = Regex.Replace(bufferText.Text, @"(\r(?!\n))|((?<!\r)\n)", "\r\n");

                    try
                    {
                        sWriter = new StreamWriter(GetBackupName(), false, TextEncoding);
                        sWriter.Write(TempText);
                        bufferText.Modified = false;
                    }
                    catch { }
                    finally
                    {
                        if (sWriter != null)
                        {
                            sWriter.Close();
                        }
                    }
                    BackupIntervalCount = meSetting.BackupInterval;
                    autoBackupTimer.Enabled = true;
                }
                else
                {
                    BackupIntervalCount = 1;
                }
            }
        }

        /// <summary>
        /// Same top-most toggle as the toolbar case, started from the menu.
        /// </summary>
        private void topMostMenu_Click(object sender, System.EventArgs e)
        {
            topMostMenu.Checked = !topMostMenu.Checked;
            topMostTbButton.Pushed = topMostMenu.Checked;
            this.TopMost = topMostMenu.Checked;
        }

        /// <summary>
        /// Calls SetTopMostState before changing the transparency button, so the plain overload
        /// sees the old state; it then syncs the toolbar button and applies transparency.
        /// </summary>
        private void transparencyMenu_Click(object sender, EventArgs e)
        {
            SetTopMostState();
            transparencyMenu.Checked = !transparencyMenu.Checked;
            transparencyTbButton.Pushed = transparencyMenu.Checked;
            TransOrOpacity = "trans";
            ChangeTransparency();
            SetTransOpacityFont();
        }

        /// <summary>
        /// As with the stock editor, backupFormTimer being enabled marks an open Form5 window.
        /// </summary>
        private void openBackupMenu_Click(object sender, EventArgs e)
        {
            if (!backupFormTimer.Enabled)
            {
                backupForm = new Form5();
                backupForm.Show();
                backupFormTimer.Enabled = true;
            }
            else
            {
                backupForm.WindowState = FormWindowState.Normal;
                backupForm.Activate();
            }
        }

        /// <summary>
        /// Polls BackupPath. When it holds a path, the file is opened, and then the dialog file
        /// names, status panel, title and tray text are reset to the new-document state, so the
        /// restored text is not bound to the backup file's path. BackupPath is cleared and polling
        /// resumes until the Form5 window is disposed.
        /// </summary>
        private void backupFormTimer_Tick(object sender, EventArgs e)
        {
            if (BackupPath != "")
            {
                backupFormTimer.Enabled = false;
                OpenText(BackupPath);
                openFileDialog.FileName = "";
                saveFileDialog.FileName = "";
                pathPanel.Text = "新規作成";
                this.Text = "新規作成 [" + TextEncode + "]" + " - めもすけ";
                notifyIcon.Text = this.Text;
                BackupPath = "";
                backupFormTimer.Enabled = true;

            }
            else
            {
                if (backupForm.IsDisposed)
                {
                    backupFormTimer.Enabled = false;
                }
            }
        }

        private void linkMenu_Click(object sender, EventArgs e)
        {
            string[] LineBuff;
            string ResultBuff = "";
            bool ModifiedForBackup = bufferText.Modified ;
            if (mainText.SelectionLength == 0)
            {
                LineBuff = mainText.Text.Split('\n');
            }
            else
            {
                LineBuff = mainText.SelectedText.Split('\n');
            }
            for (int i = 0; i < LineBuff.Length; i++)
            {
                if (LineBuff[i] != "")
                {
                    // The checks run from the most truncated prefix to the least, and the single
                    // "/" case comes after the "//" case so that "//x" gets "http:" and not
                    // "http:/".
                    if (LineBuff[i].StartsWith("//"))
                    {
                        LineBuff[i] = "http:" + LineBuff[i];
                    }
                    else if (LineBuff[i].StartsWith("://"))
                    {
                        LineBuff[i] = "http" + LineBuff[i];
                    }
                    else if (LineBuff[i].StartsWith("p://"))
                    {
                        LineBuff[i] = "htt" + LineBuff[i];
                    }
                    else if (LineBuff[i].StartsWith("tp://"))
                    {
                        LineBuff[i] = "ht" + LineBuff[i];
                    }
                    else if (LineBuff[i].StartsWith("ttp://"))
                    {
                        LineBuff[i] = "h" + LineBuff[i];
                    }
                    else if (LineBuff[i].StartsWith("/"))
                    {
                        LineBuff[i] = "http:/" + LineBuff[i];
                    }
                    else if (!LineBuff[i].StartsWith("http://") && !LineBuff[i].StartsWith("https://"))
                    {
                        LineBuff[i] = "http://" + LineBuff[i];
                    }
                    LineBuff[i] = "<a href=\"" + LineBuff[i] + "\" target=\"_blank\">" + LineBuff[i] + "</a><br>\r\n";
                    ResultBuff = ResultBuff + LineBuff[i];
                }
            }
            // The links are written to linkTemp.html in the data folder through MakeHtml while
            // auto-backup is paused.
            autoBackupTimer.Enabled = false;
            string sPath = DataFolderPath + "linkTemp.html";
            MakeHtml(ResultBuff, "linkTemp", sPath);
            // A blank line pair is appended when the text doesn't end in a newline, and bufferText
            // is resynced with its earlier Modified flag restored, so this copy does not count as
            // an edit for backups.
            if (!mainText.Text.EndsWith("\n"))
            {
                mainText.Text = mainText.Text + "\r\n\r\n";
            }
            bufferText.Text = mainText.Text;
            bufferText.Modified = ModifiedForBackup;
            autoBackupTimer.Enabled = meSetting.AutoBackup;
        }

        /// <summary>
        /// Context-menu counterpart of editMenu_Popup. It also switches the stock item's caption
        /// between insert when nothing is selected and replace when text is selected.
        /// </summary>
        private void popMenu_Popup(object sender, EventArgs e)
        {
            IDataObject iData;
            iData = Clipboard.GetDataObject();
            if (iData != null && iData.GetDataPresent(DataFormats.Text))
            {
                pastePopup.Enabled = true;
            }
            else
            {
                pastePopup.Enabled = false;
            }
            if (mainText.Text.Length > 0)
            {
                selectAllPopup.Enabled = true;
                brPopup.Enabled = true;
                linkPopup.Enabled = true;
            }
            else
            {
                selectAllPopup.Enabled = false;
                brPopup.Enabled = false;
                linkPopup.Enabled = false;
            }
            if (mainText.SelectedText.Length == 0)
            {
                cutPopup.Enabled = false;
                copyPopup.Enabled = false;
                deletePopup.Enabled = false;
                brPopup.Text = "すべての行末に <BR> をつける(&B)";
                smallPopup.Enabled = false;
                capitalPopup.Enabled = false;
                widePopup.Enabled = false;
                narrowPopup.Enabled = false;
                stockPopup.Text = "文字列の挿入(&I)";
            }
            else
            {
                cutPopup.Enabled = true;
                copyPopup.Enabled = true;
                deletePopup.Enabled = true;
                brPopup.Text = "行末に <BR> をつける(&B)";
                smallPopup.Enabled = true;
                capitalPopup.Enabled = true;
                widePopup.Enabled = true;
                narrowPopup.Enabled = true;
                stockPopup.Text = "文字列の置き換え(&I)";
            }
        }

        /// <summary>
        /// Keeps the main menu's stock item caption in step with the selection, just as the context
        /// menu does when it opens.
        /// </summary>
        private void mainText_SelectionChanged(object sender, EventArgs e)
        {
            if (mainText.SelectionLength == 0)
            {
                stockMenu.Text = "文字列の挿入(&I)";
            }
            else
            {
                stockMenu.Text = "文字列の置き換え(&I)";
            }
        }

        private void ShowFindForm(bool replaceMode)
        {
            // ReplaceMode is set before the form is shown or activated.
            if (replaceMode)
            {
                ReplaceMode = (int)Mode.Replace;
            }
            else
            {
                ReplaceMode = (int)Mode.Find;
            }

            // A new Form6 window is created only when FindFormFlag is false; otherwise the
            // existing window is restored and focused.
            if (!FindFormFlag)
            {
                findForm = new Form6();
                findForm.Show();
            }
            else
            {
                findForm.WindowState = FormWindowState.Normal;
                findForm.Activate();
            }
        }
        private void findMenu_Click(object sender, EventArgs e)
        {
            ShowFindForm(false);
        }

        private void replaceMenu_Click(object sender, EventArgs e)
        {
            ShowFindForm(true);
        }

        /// <summary>
        /// The settings are written first, so the settings file is up to date when a second copy of
        /// the executable starts. A failed start only shows a warning.
        /// </summary>
        private void executeMenu_Click(object sender, EventArgs e)
        {
            xmlSettingWrite(DataFolderPath + "msSetting.xml");
            try
            {
                System.Diagnostics.Process.Start(Application.ExecutablePath);
            }
            catch
            {
                MessageBox.Show("起動できませんでした。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Each of these open handlers passes an empty path and a fixed encoding name to OpenText.
        /// </summary>
        private void openShiftJisMenu_Click(object sender, EventArgs e)
        {
            OpenText("", "Shift_JIS");
        }

        private void openJisMenu_Click(object sender, EventArgs e)
        {
            OpenText("", "JIS");
        }

        private void openEucMenu_Click(object sender, EventArgs e)
        {
            OpenText("", "EUC");
        }

        private void openUnicodeMenu_Click(object sender, EventArgs e)
        {
            OpenText("", "Unicode");
        }

        private void openUtf8Menu_Click(object sender, EventArgs e)
        {
            OpenText("", "UTF-8");
        }

        /// <summary>
        /// Each save-as-encoding handler keeps the previous encoding name in ForBackupEncode, then
        /// sets the display name and the Encoding object together before SaveAsText. Here "JIS"
        /// maps to ISO-2022-JP.
        /// </summary>
        private void saveJisMenu_Click(object sender, EventArgs e)
        {
            ForBackupEncode = TextEncode;
            TextEncode = "JIS";
            TextEncoding = System.Text.Encoding.GetEncoding("ISO-2022-JP");
            SaveAsText();
        }

        private void saveShiftJisMenu_Click(object sender, EventArgs e)
        {
            ForBackupEncode = TextEncode;
            TextEncode = "Shift_JIS";
            TextEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
            SaveAsText();
        }

        /// <summary>
        /// "EUC" is saved through the EUC-JP code page.
        /// </summary>
        private void saveEucMenu_Click(object sender, EventArgs e)
        {
            ForBackupEncode = TextEncode;
            TextEncode = "EUC";
            TextEncoding = System.Text.Encoding.GetEncoding("EUC-JP");
            SaveAsText();
        }

        /// <summary>
        /// Encoding.Unicode is UTF-16 little-endian.
        /// </summary>
        private void saveUnicodeMenu_Click(object sender, EventArgs e)
        {
            ForBackupEncode = TextEncode;
            TextEncode = "Unicode";
            TextEncoding = System.Text.Encoding.Unicode;
            SaveAsText();
        }

        private void saveUtf8Menu_Click(object sender, EventArgs e)
        {
            ForBackupEncode = TextEncode;
            TextEncode = "UTF-8";
            TextEncoding = System.Text.Encoding.UTF8;
            SaveAsText();
        }
    }
}
