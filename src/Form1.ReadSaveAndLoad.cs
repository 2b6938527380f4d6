/*
 * Loads and saves the editor's text files in Shift_JIS, JIS, EUC, Unicode or UTF-8, and keeps the
 * window title, tray tooltip, path panel and recent-file list in step with the open file. It also
 * writes timestamped backup copies, previews text as HTML in a browser, switches transparency, and
 * runs the form's startup in Form1_Load. pathPanel.Text doubles as the current file path, and the
 * text "新規作成" there means the document has no file yet. Loading turns CRLF into LF, and both save
 * methods turn every lone CR or LF back into CRLF. TextEncoding is the Encoding used for writing,
 * TextEncode is its display label, and ForBackupEncode picks the letter in backup file names.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Diagnostics;
using Microsoft.Win32;

namespace memoSuke {
    public partial class Form1 : System.Windows.Forms.Form {
        /// <summary>
        /// Opens path into mainText, decoding it with the encoding named by encode, and updates all
        /// per-file state only if reading succeeds. The IME, caret and color refresh at the end run
        /// even after a failed read.
        /// </summary>
        private void ReadText( string path, string encode ) {
            // エンコードが指定されていなければ、ファイルから自動検出。
            if ( encode == "" ) {
                // An empty encoding name means detect it from the file; any name that is not
                // recognized falls back to Shift_JIS. A file that cannot be read stays undetected,
                // and the reader below then fails with the warning.
                try { encode = DetectCode( path ); } catch { }
            }
            System.Text.Encoding fileEncode;
            // Maps the short encoding label to an Encoding; any other label, including one still
            // empty after detection failed, becomes Shift_JIS, and that label is what later
            // appears in the title and backup names.
            switch ( encode ) {
                case "JIS":
                fileEncode = System.Text.Encoding.GetEncoding( "ISO-2022-JP" );
                break;
                case "EUC":
                fileEncode = System.Text.Encoding.GetEncoding( "EUC-JP" );
                break;
                case "Unicode":
                fileEncode = System.Text.Encoding.Unicode;
                break;
                case "UTF-8":
                fileEncode = System.Text.Encoding.UTF8;
                break;
                default:
                encode = "Shift_JIS";
                fileEncode = System.Text.Encoding.GetEncoding( "Shift_JIS" );
                break;
            }
            StreamReader sr = null;
            try {
                sr = new StreamReader( path, fileEncode );
                // The text is held with LF-only line ends; SaveText and SaveAsText turn them back
                // into CRLF when writing.
                this.mainText.Text = sr.ReadToEnd().Replace( "\r\n", "\n" );
                // These three fields are set together, so the writer encoding, the title label and
                // the backup-name letter all describe the file just read.
                TextEncoding = fileEncode;
                TextEncode = encode;
                ForBackupEncode = encode;
                this.pathPanel.Text = path;
                this.pathPanel.ToolTipText = path;
                this.Text = Path.GetFileName( path ) + " [" + encode + "] - めもすけ";
                this.notifyIcon.Text = this.Text;
                this.mainText.Modified = false;
                this.bufferText.Modified = false;
                // The file joins the recent-file list only when BackupPath is empty.
                if ( BackupPath == "" ) {
                    SetLastFilePath( path );
                }
                // The decrement sets Width one pixel smaller, and the assignment then sets it back
                // to the old value, so the window goes through two resizes but ends at its
                // original size.
                this.Width = --this.Width + 1;
            }
            catch {
                MessageBox.Show( "ファイルを開けませんでした。", MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
            finally {
                if ( sr != null ) { sr.Close(); }
            }
            // With IMECheck on, the IME state is chosen from the content that was just loaded.
            if ( meSetting.IMECheck ) {
                SetIMEMode();
            }
            Application.DoEvents();  // <-デリゲートと衝突回避。
            SetCaret();
            // When transparency or opacity is active and the font-setting button is pushed, the
            // temporary text colors are applied again to the new content.
            if ( transparencyTbButton.Pushed || opacityTbButton.Pushed ) {
                if ( fontSettingTbButton.Pushed ) {
                    fontSettingTbButton.Pushed = true;
                    ChangeTempColor();
                }
            }
            SetTransOpacityFont();
            // Restores the background color from the settings after the font and transparency
            // handling above.
            this.mainText.BackColor = System.Drawing.Color.FromArgb(meSetting.BackRGB[0], meSetting.BackRGB[1], meSetting.BackRGB[2]);
        }
        #region テキストのIME自動切替
        /// <summary>
        /// Looks at the first min(text length, CheckLength) characters and turns the IME on at the
        /// first character above 127 (outside ASCII); if there is none, it turns the IME off.
        /// Example: text "abc漢" with CheckLength 3 checks only "abc", so the IME goes off. Any
        /// exception from Substring, such as a negative CheckLength, is swallowed and the IME mode
        /// stays as it was.
        /// </summary>
        private void SetIMEMode() {
            int checkLength = this.mainText.Text.Length;
            if ( checkLength > meSetting.CheckLength ) { checkLength = meSetting.CheckLength; }
            try {
                string checkString = this.mainText.Text.Substring( 0, checkLength );
                foreach ( char ch in checkString.ToCharArray() ) {
                    if ( ch > 127 ) {
                        this.mainText.ImeMode = ImeMode.On;
                        return;
                    }
                }
                this.mainText.ImeMode = ImeMode.Off;
            }
            catch { }
        }
        #endregion
        #region バックアップファイル削除処理
        /// <summary>
        /// Prunes the backup folder. SavingDays 0 deletes every file, and any other value deletes
        /// files created at or before now minus that many days; with 7, a file created exactly
        /// seven days ago is removed. A file that cannot be deleted is skipped, but GetFiles is
        /// outside any try, so a missing backup folder throws out of this method; Form1_Load
        /// creates that folder.
        /// </summary>
        private void DeleteBackupFiles() {
            string backupFolderPath = DataFolderPath + @"backup";
            if ( meSetting.SavingDays == 0 ) {
                string[] files = System.IO.Directory.GetFiles( backupFolderPath, "*.*" );
                foreach ( string fileName in files ) {
                    try {
                        System.IO.File.Delete( fileName );
                    } catch {}
                }
            } else {
                DateTime toDay = DateTime.Now;
                toDay = toDay.AddDays( - meSetting.SavingDays );
                string[] files = System.IO.Directory.GetFiles( backupFolderPath, "*.*" );
                foreach ( string fileName in files ) {
                    if ( System.IO.File.GetCreationTime( fileName ) <= toDay ) {
                        try {
                            System.IO.File.Delete( fileName );
                        } catch {}
                    }
                }
            }
        }
        #endregion
        #region 設定ダイアログ
        /// <summary>
        /// Opens the settings dialog on tab tabIndex. Colors and font are copied into temp before
        /// the dialog opens and copied back into meSetting only on OK, so with Cancel meSetting
        /// keeps its earlier values.
        /// </summary>
        private void ShowSettingForm( int tabIndex ) {
            SelectTab = tabIndex;

            // 設定値のバックアップ。
            temp.ForeRGB = new int[3];
            temp.BackRGB = new int[3];
            for ( int i = 0; i < temp.ForeRGB.Length; i++ ) {
                temp.ForeRGB[i] = meSetting.ForeRGB[i];
                temp.BackRGB[i] = meSetting.BackRGB[i];
            }
            temp.FontName = meSetting.FontName;
            temp.FontSize = meSetting.FontSize;

            // 設定画面へ。
            DialogResult r;
            Form2 f = new Form2();
            r = f.ShowDialog();

            // OKボタンが選択されたら、meSettingを反映し、設定ファイルを保存。
            if ( r == DialogResult.OK ) {
                // The filters are rebuilt from the settings' extension list, with the all-files
                // pair added last.
                openFileDialog.Filter = meSetting.Extensions + "すべてのファイル(*.*)|*.*";
                saveFileDialog.Filter = openFileDialog.Filter;
                for ( int i = 0; i < temp.ForeRGB.Length; i++ ) {
                    meSetting.ForeRGB[i] = temp.ForeRGB[i];
                    meSetting.BackRGB[i] = temp.BackRGB[i];
                    meSetting.FontName = temp.FontName;
                    meSetting.FontSize = temp.FontSize;
                    mainFont = new Font( meSetting.FontName, meSetting.FontSize );
                }
                SetTransOpacityFont();
                // The new background is applied after SetTransOpacityFont, and the settings are
                // then written to msSetting.xml, so the saved file matches what is shown.
                mainText.BackColor = Color.FromArgb( meSetting.BackRGB[0], meSetting.BackRGB[1], meSetting.BackRGB[2] );

                SetOmake();
                xmlSettingWrite( DataFolderPath + "msSetting.xml" );
                // The auto-backup timer is changed only when its state differs from the setting.
                if ( autoBackupTimer.Enabled != meSetting.AutoBackup ) { autoBackupTimer.Enabled = meSetting.AutoBackup; }
            }
            f.Dispose();  // <-ダイアログのインスタンス破棄。
            SelectTab = 0;  // <-初期化しないとオプションメニューのタブ選択が無視される。
        }
        #endregion
        #region クリアと保存処理
        /// <summary>
        /// Resets to an empty, untitled Shift_JIS document if CheckSaved allows it; returns false
        /// when the user cancels or a save fails, and the text is then left alone.
        /// </summary>
        private bool ClearText() {
            // テキストチェック
            if ( CheckSaved() ) {
                // 各種初期化
                openFileDialog.FileName = "";
                saveFileDialog.FileName = "";
                this.pathPanel.Text = "新規作成";
                this.Text = "新規作成 [Shift_JIS] - めもすけ";
                this.notifyIcon.Text = this.Text;
                this.TextEncoding = System.Text.Encoding.GetEncoding( "Shift_JIS" );
                this.TextEncode = "Shift_JIS";
                mainText.Text = "";
                mainText.Focus();
                return true;
            }
            return false;
        }
        // バックアップ名生成
        private string GetBackupName() {
            return GetBackupName( "" );
        }
        /// <summary>
        /// バックアップファイル用のパス作成
        /// </summary>
        /// <param name="type">type=="":通常バックアップ、type=="マニュアル":マニュアルバックアップ</param>
        /// <returns>バックアップファイルのフルパス名</returns>
        private string GetBackupName( string type ) {
            // Builds DataFolderPath + "backup\" + "yyMMdd_HHmmss_" + an encoding letter + a kind
            // marker + the file's base name and extension. For a UTF-8 file "a.txt", type "" gives
            // "<stamp>T__a.txt", "マニュアル" gives "<stamp>T_m_a.txt", and any other type gives
            // "<stamp>T_bk_a.txt".
            String backupFileName;
            string path = pathPanel.Text;
            string fileName = Path.GetFileNameWithoutExtension( path );
            string extension = Path.GetExtension( path );
            // An untitled document has no extension, so ".txt" is used in its place.
            if ( path == "新規作成" && extension == "" ) { extension = ".txt"; }  // <-新規作成時に拡張子がないと関連付けされない。
            DateTime now = DateTime.Now;
            String nowStr = now.ToString( "yyMMdd_HHmmss_" );
            string tempEncode = "";
            // Uses ForBackupEncode rather than TextEncode, which makes the letter follow the
            // encoding of the last load or save. Any label not listed gets "S_".
            switch ( ForBackupEncode ) {
                case "EUC":
                    tempEncode = "E_";
                    break;
                case "JIS":
                    tempEncode = "J_";
                    break;
                case "Unicode":
                    tempEncode = "U_";
                    break;
                case "UTF-8":
                    tempEncode = "T_";
                    break;
                default:
                    tempEncode = "S_";
                    break;
            }
            if ( type == "" ) {
                backupFileName = DataFolderPath + @"backup\" + nowStr + tempEncode + "_" + fileName + extension;
            } else if ( type == "マニュアル" ) {
                backupFileName = DataFolderPath + @"backup\" + nowStr + tempEncode + "m_" + fileName + extension;
            } else {
                backupFileName = DataFolderPath + @"backup\" + nowStr + tempEncode + "bk_" + fileName + extension;
            }
            return backupFileName;
        }
        // ファイルコピー
        private void CopyFile() {
            // Copies the file that is currently on disk into the backup folder with the "bk_"
            // marker, overwriting a file of the same name. Untitled documents have nothing on disk
            // and are skipped, and a failed copy is ignored.
            if ( pathPanel.Text != "新規作成" ) {
                try {
                    System.IO.File.Copy( pathPanel.Text, GetBackupName( "バックアップ前" ), true );
                }
                catch { }
            }
        }
        // SaveFileDialog.Filterに現在の拡張子が未登録であれば動的に追加。
        private void AddFilter() {
            // If the current file's extension (for example ".log") does not appear in any pattern
            // group of meSetting.Extensions, "*.log|*.log|" is put in front of the dialog's filter
            // list so that the extension is offered first. A file with no extension leaves the
            // filter unchanged.
            string ext = System.IO.Path.GetExtension( pathPanel.Text );
            if ( ext == "" ) { return; }
            ext = "*" + ext;
            // ※ペアの左側は無視。
            string[] fileTypes = meSetting.Extensions.Split( new char[] {'|'} );
            for ( int i = 0; i < fileTypes.Length - 1; i += 2 ) {
                string[] extensions = fileTypes[i+1].Split( new char[] {';'} );
                foreach( string e in extensions ) {
                    if ( e.ToLower() == ext.ToLower() ) {
                        return;
                    }
                }
            }
            saveFileDialog.Filter = ext + "|" + ext + "|" + meSetting.Extensions + "すべてのファイル(*.*)|*.*";
        }
        /// <summary>
        /// Returns the 1-based number of the pattern group in meSetting.Extensions that contains
        /// "*" + DefaultExtension, or 1 if none does. Example: with
        /// "テキスト(*.txt)|*.txt|HTML(*.html;*.htm)|*.html;*.htm|", DefaultExtension ".htm" gives 2.
        /// </summary>
        private int GetFilterIndex() {
            int result = 1;  // Filterにextとextの組がない場合に、「ext|ext」がDefaultになってしまうのを回避。
            string[] fileTypes = meSetting.Extensions.Split( new char[] {'|'} );
            for ( int i = 1; i < fileTypes.Length; i += 2 ) {
                string[] extensions = fileTypes[i].Split( new char[] {';'} );
                foreach( string e in extensions ) {
                    if ( e.ToLower() == ("*" + DefaultExtension).ToLower() ) {
                        return result;
                    }
                }
                result++;
            }
            return 1;
        }
        // 「名前を付けて保存」処理
        private bool SaveAsText() {
            // The backup copy is made before the dialog opens, so it exists even if the user then
            // cancels.
            if ( backupMenu.Checked ) { CopyFile(); }
            AddFilter();
            this.saveFileDialog.Title = "名前を付けて保存 [文字コード：" + this.TextEncode + "]";
            // Preselects the filter of the last extension used to save, if one has been set.
            if ( DefaultExtension != "" ) {
                saveFileDialog.FilterIndex = GetFilterIndex();
            }
            saveFileDialog.InitialDirectory = DialogInitialDirectory;
            System.Windows.Forms.DialogResult result = saveFileDialog.ShowDialog();
            if ( result == System.Windows.Forms.DialogResult.OK ) {
                string ext = Path.GetExtension( saveFileDialog.FileName );
                string tempName = saveFileDialog.FileName;
                // A typed extension becomes the new default. With no extension, the first pattern
                // of the first group is appended; for "…|*.txt|…" that is "*.txt" → ".txt", so
                // "memo" is saved as "memo.txt".
                if ( ext != "" ) {
                    DefaultExtension = ext;
                } else {
                    string firstExt = meSetting.Extensions.Split( new char[] {'|'} )[1];
                    firstExt = firstExt.Split( new char[] {';'} )[0];
                    firstExt = firstExt.Replace( "*", "" );
                    saveFileDialog.FileName += firstExt;
                }
                // If the path with the added extension cannot be split into a folder, the name is
                // put back as the user typed it and that folder is used.
                try {
                    DialogInitialDirectory = Path.GetDirectoryName( saveFileDialog.FileName );
                } catch {
                    saveFileDialog.FileName = tempName;
                    DialogInitialDirectory = Path.GetDirectoryName( tempName );
                }
                System.IO.StreamWriter sw = null;
                // Turns each CR not followed by LF, and each LF not preceded by CR, into CRLF;
                // existing CRLF pairs stay as they are. "a\nb\rc\r\nd" becomes "a\r\nb\r\nc\r\nd".
                string tempText = Regex.Replace( mainText.Text, "(\r(?!\n))|((?<!\r)\n)", "\r\n" );
                try {
                    // false means the file is overwritten rather than appended to. The new path,
                    // title, backup encoding and recent-file entry are set only after Write
                    // succeeds.
                    sw = new System.IO.StreamWriter( saveFileDialog.FileName, false, TextEncoding );
					sw.Write( tempText );
                    this.mainText.Modified = false;
                    this.bufferText.Modified = false;
                    this.pathPanel.Text = saveFileDialog.FileName;
                    this.Text = Path.GetFileName(pathPanel.Text) + " [" + TextEncode + "] - めもすけ";
                    this.notifyIcon.Text = this.Text;
                    this.ForBackupEncode = this.TextEncode;
                    SetLastFilePath( this.pathPanel.Text );
                    return true;
                }
                catch ( Exception e ) {
                    MessageBox.Show( "保存できませんでした。\r\n\r\n"+ e.Message, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                    return false;
                }
                finally {
                    if ( sw != null ) { sw.Close(); }
                }
            }
            return false;
        }
        // 上書き保存
        private bool SaveText() {
            string path = pathPanel.Text;
            if ( path == "新規作成" ) {
                return SaveAsText();
            }
            // When backups are on, the previous on-disk version is copied away before it is
            // overwritten.
            if ( backupMenu.Checked ) { CopyFile(); }
            System.IO.StreamWriter sw = null;
            string tempText = Regex.Replace( mainText.Text, "(\r(?!\n))|((?<!\r)\n)", "\r\n" );
			try {
                sw = new System.IO.StreamWriter( path, false, TextEncoding );
                sw.Write( tempText );
                this.mainText.Modified = false;
                this.bufferText.Modified = false;
                // After saving, backup names use the encoding the file was just written in.
                ForBackupEncode = TextEncode;
                return true;
            }
            catch ( Exception e ) {
                MessageBox.Show( "上書き保存できませんでした。\r\n\r\n"+ e.Message, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning );
                return SaveAsText();
            }
            finally {
                if ( sw != null ) { sw.Close(); }
            }
        }
        #endregion
        #region ファイルを開く操作に関する処理
        // 保存チェック
        private bool CheckSaved() {
            if ( mainText.Modified ) {
                if ( pathPanel.Text == "新規作成" && mainText.Text == "" ) { return true; }
                DialogResult result = MessageBox.Show(
                "内容が変更されているようです。\r\n変更を保存しますか？",
                MessageTitle, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question );
                if ( result == System.Windows.Forms.DialogResult.Cancel ) { return false; }
                if ( result == System.Windows.Forms.DialogResult.No ) { return true; }
                return SaveText();
            } else {
                return true;
            }
        }
		// 最近開いたファイルの一覧をクリアする
        private void ClearLastFiles() {
            for ( int i = 0; i < LastFilePath.Length; i++ ) {
                LastFilePath[i] = "";
                lastFileMenus[i].Text = "";
                lastFileMenus[i].Visible = false;
            }
            lastFileMenu.Enabled = false;
        }
        // 最近開いたフォルダの一覧をクリアする
        private void ClearLastFolders() {
            for ( int i = 0; i < LastFolderPath.Length; i++ ) {
                LastFolderPath[i] = "";
                lastFolderMenus[i].Text = "";
                lastFolderMenus[i].Visible = false;
            }
            lastFolderMenu.Enabled = false;
        }
        #endregion
        #region HTML出力処理
        /// <summary>
        /// The setting "標準のブラウザ", or a browser path that does not exist, opens the page through
        /// Process.Start with the file itself. Otherwise the chosen browser is started with the
        /// path in double quotes, so paths with spaces stay one argument.
        /// </summary>
        private void OpenBrowser( string path ) {
            string browserPath = meSetting.BrowserPath;
            if ( browserPath == "標準のブラウザ" || !System.IO.File.Exists(browserPath) ) {
                System.Diagnostics.Process.Start( path );
            } else {
                System.Diagnostics.Process.Start( browserPath, "\"" + path + "\"" );
            }
        }
        /// <summary>
        /// Wraps text in a minimal html/head/body page with the given title, writes it with
        /// Encoding.Default, the system ANSI code page, and opens it. The page is built in
        /// bufferText, which keeps the wrapped HTML until the next change to mainText copies the
        /// plain text back. Write or launch errors are shown as a warning.
        /// </summary>
        private void MakeHtml( string text, string title, string filePath ) {
            bufferText.Text = "<html>\r\n<head><title>" + title + "</title></head>\r\n<body>\r\n" + text + "\r\n</body></html>";
            try {
                using ( StreamWriter sw = new StreamWriter( filePath, false, System.Text.Encoding.Default ) ) {
                    sw.Write( bufferText.Text );
                }
                OpenBrowser( filePath );
            }
            catch ( Exception e ) {
                MessageBox.Show( "実行できませんでした。\r\n" + e.Message, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning );
            }
        }
        /// <summary>
        /// Previews the current text in a browser. Untitled or non-.html/.htm documents are shown
        /// through temp.html in the data folder. For an HTML file that has unsaved changes,
        /// ViewOption "yes" saves and opens the file, "no" shows the temp copy, and any other value
        /// lets Form4 decide: Yes saves then opens, No shows the temp copy, and any other result
        /// does nothing. If the save fails, nothing is opened.
        /// </summary>
        private void OpenHtml() {
            string path = pathPanel.Text;
            string tempPath = DataFolderPath + "temp.html";
            if ( path == "新規作成" || ( !path.ToLower().EndsWith( ".html" ) && !path.ToLower().EndsWith( ".htm" ) ) ) {
                MakeHtml( bufferText.Text, "temp", tempPath );
                return;
            }
            if ( mainText.Modified ) {
                if ( meSetting.ViewOption == "yes" ) {
                    // 条件付きでHTML上書き保存。
                    if ( SaveText() ) {
                        OpenBrowser( path );
                        return;
                    }
                } else if ( meSetting.ViewOption == "no" ) {
                    // 強制HTML表示。
                    MakeHtml( bufferText.Text, "temp", tempPath );
                    return;
                } else {
                    // 保存確認。
                    Form4 f = new Form4();
                    DialogResult r = f.ShowDialog();
                    if ( r == DialogResult.Yes ) {
                        if ( SaveText() ) {
                            OpenBrowser( path );
                            return;
                        }
                    } else if ( r == DialogResult.No ) {
                        MakeHtml( bufferText.Text, "temp", tempPath );
                        return;
                    }
                }
            } else {
                // An unmodified HTML file is opened directly from disk.
                OpenBrowser( path );
            }
        }
        #endregion
        #region 透過・不透過切替処理
        // ここに切替機能が集中しており、「Modified状態を保ちながらXXX」するとき、
        // 設定画面（Form2）側がXXX切替を呼べない問題が発生するので、切替機能判別用の
        // ブール値(transparencyOnly)を引数に取るオーバーロードを追加して回避。
        // メインフォームから直接 ChangeTransparency(); オーバーロード版を呼んでも、
        // 結局 ChangeTransparency(bool transparencyOnly) が呼ばれるので同じ。
        private void ChangeTransparency() {
            ChangeTransparency( false );
        }
        // 透過色（TransparencyKey）の設定。背景色の赤を反転し、文字色の赤と重なれば一つずらす。
        private void SetTransparenceColor() {
            // Makes the key's red the inverse of the background red, 255 - R, and moves it down by
            // one if it equals the text's red, wrapping to 2 below zero. Example: background
            // (255,255,255) gives r = 0, and with black text 0 matches, so r becomes -1 and then
            // 2, giving the key (2,255,255).
            int r = Math.Abs( 255 - meSetting.BackRGB[0] );
            if ( mainText.ForeColor.R == r ) {
                r--;
                if ( r < 0 ) { r = 2; }
            }
            base.TransparencyKey = Color.FromArgb( r, meSetting.BackRGB[1], meSetting.BackRGB[2] );
        }
        /// <summary>
        /// With transparencyOnly true, only switching on is handled: the background takes the key
        /// color and the window's TopMost state is not touched. With false, switching on also
        /// forces TopMost, and switching off restores the background and clears TopMost unless
        /// opacity is active or TopMostStateFlag is set.
        /// </summary>
        private void ChangeTransparency( bool transparencyOnly ) {
            // The Modified flags are saved here and restored at the end, so a transparency switch
            // does not change whether the document counts as unsaved.
            bool mainModified = mainText.Modified;
            bool bufferModified = bufferText.Modified;
            if ( transparencyOnly ) {
                if ( transparencyMenu.Checked ) {
                    SetTransparenceColor();
                    // mainText's background is set to the TransparencyKey color, so the text area
                    // shows through.
                    this.mainText.BackColor = base.TransparencyKey;
                    this.ddButton.Text = "ここにドロップ";
                }
            } else {
                if ( transparencyMenu.Checked ) {
                    SetTransparenceColor();
                    this.mainText.BackColor = base.TransparencyKey;
                    this.ddButton.Text = "ここにドロップ";
                    topMostTbButton.Pushed = true;
                    topMostMenu.Checked = true;
                    TopMost = true;
                } else {
                    this.mainText.BackColor = Color.FromArgb( meSetting.BackRGB[0], meSetting.BackRGB[1], meSetting.BackRGB[2] );
                    this.ddButton.Text = "";
                    if ( !opacityTbButton.Pushed && !TopMostStateFlag ) {
                        topMostTbButton.Pushed = false;
                        topMostMenu.Checked = false;
                        TopMost = false;
                    }
                }
            }
            this.mainText.Modified = mainModified;
            this.bufferText.Modified = bufferModified;
        }
        #endregion
        #region HTMLテンプレート
        /// <summary>
        /// Writes a Shift_JIS-declared HTML skeleton with Encoding.Default. The StreamWriter is
        /// created outside the try, so a failure to create the file goes to the caller; write
        /// errors are swallowed. Form1_Load calls this only when it has just created the template
        /// folder.
        /// </summary>
        private void MakeTemplate( string folderPath ) {
            string templateFilePath = folderPath + @"\HTMLテンプレート1.txt";
            string template = "<html>\r\n<head>\r\n"
            + "<meta http-equiv=\"Content-Type\" content=\"text/html; charset=Shift_JIS\">\r\n"
            + "<title>ここにタイトル</title>\r\n</head>\r\n<body>\r\n\r\n</body>\r\n</html>";
            StreamWriter sw = new StreamWriter( templateFilePath, false, System.Text.Encoding.Default );
            try {
                sw.Write( template );
            }
            catch { }
            finally {
                sw.Close();
            }
        }
        #endregion
        // 複数ファイルオープン
        private void OpenSomeFiles( string[] files, bool bootFlag ) {
            // With ExtensionCheck off, the first file opens here and each further file starts a
            // new copy of this program with the path in quotes. With it on, only files whose
            // extension matches a registered pattern (the pattern without its leading "*", so
            // "*.txt" matches ".txt") are opened. The first matching file opens in this window and
            // each later match starts a new copy. Unmatched files are collected and listed in one
            // message at the end.
            int i;
            if ( meSetting.ExtensionCheck ) {
                String notExts = "";
                bool extFlag = false;
                string[] fileTypes = meSetting.Extensions.Split( new char[] {'|'} );
                i = -1;
                // Scans from the start for the first registered file, noting unregistered ones on
                // the way. When none match, the loop stops at the last index, so the increment
                // below makes i equal files.Length and no further files are launched.
                do {
                    i++;
                    String ext = Path.GetExtension( files[i] );
                    for ( int j = 1; j < fileTypes.Length; j += 2 ) {
                        string[] extensions = fileTypes[j].Split( new char[] {';'} );
                        for ( int k = 0; k < extensions.Length; k++ ) {
                            if ( ext.ToLower() == extensions[k].Substring( 1 ).ToLower() ) {  // 登録拡張子を「*.」を除き比較。
                                extFlag = true;
                                break;
                            }
                        }
                        if ( extFlag ) { break; }
                    }
                    if ( extFlag ) {
                        OpenText(files[i]);
                    } else {
                        notExts += files[i] + "\r\n";
                        if ( i == files.Length - 1 ) { break; }  // <-全ファイルが未登録拡張子である場合のエラー回避。
                    }
                } while (!extFlag);
                i++;
                // At startup, if more files remain, the settings are written first so that the
                // copies started below read them in their own Form1_Load.
                if ( bootFlag && i < files.Length ) { xmlSettingWrite( DataFolderPath + "msSetting.xml") ; }
                for ( int l = i; l < files.Length; l++ ) {
                    extFlag = false;
                    String ext = Path.GetExtension( files[l] );
                    for ( int m = 1; m < fileTypes.Length; m += 2 ) {
                        string[] extensions = fileTypes[m].Split( new char[] {';'} );
                        for ( int n = 0; n < extensions.Length; n++ ) {
                            if ( ext.ToLower() == extensions[n].Substring( 1 ).ToLower() ) {  // 登録拡張子を「*.」を除き比較。
                                extFlag = true;
                                break;
                            }
                        }
                        if ( extFlag ) { break; }
                    }
                    if ( extFlag ) {
                        Process.Start( Application.ExecutablePath, "\"" + files[l] + "\"" );
                    } else {
                        notExts += files[l] + "\r\n";
                    }
                }
                if ( notExts.Length > 0 ) {
                    notExts += "\r\nは、拡張子が未登録のため開きませんでした。";
                    MessageBox.Show( notExts, MessageTitle, MessageBoxButtons.OK, MessageBoxIcon.Information );
                }
            } else {
                OpenText(files[0]);
                for ( i = 1; i < files.Length; i++ ) {
                    Process.Start( Application.ExecutablePath, "\"" + files[i] + "\"" );
                }
            }
        }
        #region フォーム全般の処理
        // ロード時
        private void Form1_Load( object sender, System.EventArgs e ) {
            mainForm = this;
            this.Visible = false;
            // 初期化
            TransOrOpacity = "trans";
            TempReverseColor.R = -1;
            LastBold = false;
            TextEncoding = System.Text.Encoding.GetEncoding("Shift_JIS");
            TextEncode = "Shift_JIS";
            this.Text = "新規作成 [Shift_JIS] - めもすけ";
            this.notifyIcon.Text = this.Text;
            DataFolderPath = Application.StartupPath;
            // Ensures one separator, so "C:\app" and "C:\app\" both give "C:\app\memoSuke_Data\".
            if ( !DataFolderPath.EndsWith( "\\" ) ) { DataFolderPath += "\\"; }
            DataFolderPath += @"memoSuke_Data\";
            string templateFolderPath = DataFolderPath + @"template";
            if ( !Directory.Exists( templateFolderPath ) ) {
                Directory.CreateDirectory( templateFolderPath );
                MakeTemplate( templateFolderPath );
            }
            string backupFolderPath = DataFolderPath + @"backup";
            if ( !Directory.Exists( backupFolderPath ) ) {
                Directory.CreateDirectory( backupFolderPath );
            }
            string skinFolderPath = DataFolderPath + @"skin";
            if ( !Directory.Exists( skinFolderPath ) ) {
                Directory.CreateDirectory( skinFolderPath );
            }
            // Defaults come first so that a missing or partial settings file still leaves every
            // value set.
            InitialSetting();  // <-xml設定がなくても取り急ぎ初期化。
            if ( File.Exists( DataFolderPath + "msSetting.xml" ) ) {
                xmlSettingRead( DataFolderPath + "msSetting.xml" );
            }
            // An empty extension list is replaced with the text and HTML groups; the trailing '|'
            // lets the all-files pair be appended directly.
            if ( meSetting.Extensions == "" ) {
                meSetting.Extensions = "テキストファイル(*.txt)|*.txt|ＨＴＭＬファイル(*.html;*.htm)|*.html;*.htm|";
            }
            mainFont = new Font( meSetting.FontName, meSetting.FontSize );
            SetArrayMenuItems();
            string path = lastFolderMenus[0].Text;
            // The first recent-folder menu text, minus its first three characters, becomes the
            // start folder for the file dialogs; texts of two characters or fewer are ignored.
            if ( path.Length > 2 ) { DialogInitialDirectory = path.Substring( 3 ); }
            SetStatus();
            if ( meSetting.OnIME ) {
                mainText.ImeMode = ImeMode.On;
            }
            mainText.Text = "フォントエラー回避";  // <-フォントを適用させるおまじない。
            mainText.Font = mainFont;
            mainText.Text = "";
            // Files given on the command line are opened with bootFlag true, which lets
            // OpenSomeFiles save the settings before starting other copies.
            if ( cmdArgs.Length > 0 ) {
                OpenSomeFiles( cmdArgs, true );
            }
            textLengthPanel.Text = mainText.Text.Length + " 文字";
            BackupIntervalCount = meSetting.BackupInterval;
            autoBackupTimer.Enabled = meSetting.AutoBackup;
            mainText.AutoWordSelection = false;
            mainText.ScrollBars = RichTextBoxScrollBars.Both;
            mainText.BackColor = Color.FromArgb( meSetting.BackRGB[0], meSetting.BackRGB[1], meSetting.BackRGB[2] );
            bool transOpacityBoot = false;
            if ( meSetting.TransBoot ) {
                transOpacityBoot = true;
                // Turns the transparency menu check over, mirrors it on the toolbar button, and
                // then applies the full switch, which also sets TopMost.
                transparencyMenu.Checked = !transparencyMenu.Checked;  // 透過ステート切替。
                transparencyTbButton.Pushed = transparencyMenu.Checked;
                ChangeTransparency();  // 透過切替。
            }
            if ( meSetting.OpacityBoot ) {
                transOpacityBoot = true;
                SetOpacity();
            }
            // The temporary-font controls are enabled only when transparency or opacity was turned
            // on at startup.
            if ( transOpacityBoot ) {
                fontSettingMenu.Enabled = true;
                fontSettingTbButton.Enabled = true;
            }
            Application.DoEvents();  // <-デリゲートと衝突回避。
            SetTransOpacityFont();
            if ( meSetting.TopMostBoot && !this.TopMost ) {
                this.TopMost = true;
            }
            // TopMostStateFlag records whether the window starts topmost; ChangeTransparency keeps
            // TopMost on when this flag is set.
            if ( this.TopMost ) {
                topMostMenu.Checked = true;
                topMostTbButton.Pushed = true;
                TopMostStateFlag = true;
            } else {
                TopMostStateFlag = false;
            }
            Application.DoEvents();  // <-デリゲートと衝突回避。
            // The width is raised by 10 and then lowered by 10, so the window goes through two
            // resizes but keeps its size.
            this.Size = new Size( this.Width + 10, this.Height );
            this.Size = new Size( this.Width - 10, this.Height );
            // TempFontSetting is "mode,R,G,B,weight". The mode selects one color-menu check, with
            // unknown values falling to the "same" item; R, G, B fill TempUserColor; and "Bold" in
            // the fifth field checks the bold items. int.Parse is not guarded, so a malformed
            // value throws here.
            string[] fontSet = TempFontSetting.Split(',');
            switch ( int.Parse(fontSet[0]) ) {
                case (int)TempFontColor.Black:  // 黒固定。
                tempBlackMenu.Checked = true;
                tempBlackPop.Checked = true;
                break;
                case (int)TempFontColor.White:  // 白固定。
                tempWhiteMenu.Checked = true;
                tempWhitePop.Checked = true;
                break;
                case (int)TempFontColor.Reverse:  // 原文反転。
                tempReverseMenu.Checked = true;
                tempReversePop.Checked = true;
                break;
                case (int)TempFontColor.User:  // ユーザー指定。
                tempUserMenu.Checked = true;
                tempUserPop.Checked = true;
                break;
                default:
                tempSameMenu.Checked = true;
                tempSamePop.Checked = true;
                break;
            }
            TempUserColor.R = int.Parse(fontSet[1]);
            TempUserColor.G = int.Parse(fontSet[2]);
            TempUserColor.B = int.Parse(fontSet[3]);
            if ( fontSet[4] == "Bold" ) {
                tempBoldMenu.Checked = true;
                tempBoldPop.Checked = true;
            }
            toolTip.SetToolTip( this.leftActivePanel, "つかんで移動。\r\nドラッグ＆ドロップでファイルを開きます。" );
            toolTip.SetToolTip( this.rightActivePanel, "つかんで移動。\r\nドラッグ＆ドロップでファイルを開きます。" );
            SetOmake();
            this.Visible = true;
            this.mainText.Focus();
        }
        /// <summary>
        /// With OmakeUse on, both side panels take the "R,G,B" color from OmakeColor and, if
        /// OmakeFile names an existing file in the skin folder, share one image loaded from it. An
        /// empty OmakeFile removes the image. With OmakeUse off, both panels go back to the plain
        /// control color. Parse or image errors are swallowed, which can leave the color changed
        /// but the image not.
        /// </summary>
        private void SetOmake() {
            if ( meSetting.OmakeUse ) {
                try {
                    string[] lastColor = meSetting.OmakeColor.Split(',');
                    this.leftActivePanel.BackColor = Color.FromArgb( int.Parse( lastColor[0] ), int.Parse( lastColor[1] ), int.Parse( lastColor[2] ) );
                    this.rightActivePanel.BackColor = this.leftActivePanel.BackColor;
                    if ( meSetting.OmakeFile != "" ) {
                        string path = DataFolderPath + @"skin\" + meSetting.OmakeFile;
                        if ( System.IO.File.Exists( path ) ) {
                            this.leftActivePanel.BackgroundImage = Image.FromFile( path );
                            this.rightActivePanel.BackgroundImage = this.leftActivePanel.BackgroundImage;
                        }
                    } else {
                        this.leftActivePanel.BackgroundImage = null;
                        this.rightActivePanel.BackgroundImage = null;
                    }
                }
                catch { }
            } else {
                try {
                    this.leftActivePanel.BackgroundImage = null;
                    this.rightActivePanel.BackgroundImage = null;
                    this.leftActivePanel.BackColor = Color.FromKnownColor(KnownColor.Control);
                    this.rightActivePanel.BackColor = Color.FromKnownColor(KnownColor.Control);
                }
                catch { }
            }
        }
        /// <summary>
        /// Copies each change of mainText into bufferText, along with its Modified flag, and
        /// updates the character count. EM_SETLANGOPTIONS with 0 clears every language option flag
        /// of the rich edit control, such as automatic font switching.
        /// </summary>
        private void mainText_TextChanged( object sender, EventArgs e ) {
            bufferText.Text = mainText.Text;
            SendMessage( mainText.Handle, EM_SETLANGOPTIONS, 0, 0 );
            SetCaret();
            bufferText.Modified = mainText.Modified;
            textLengthPanel.Text = mainText.Text.Length + " 文字";
        }
        #endregion
        #region ストックメニューがクリックされた時の処理
        private void stockMenus_Click( object sender, System.EventArgs e ) {
            // The menu item's position in its parent, minus one, is the slot in stockMenus and
            // StockText; the item at index 2 uses slot 1. The stored text replaces the current
            // selection, or is inserted at the caret, only if that stock item is visible.
            int selectedIndex = ((MenuItem) sender).Index - 1;
            if ( stockMenus[selectedIndex].Visible ) { mainText.SelectedText = StockText[selectedIndex]; }
        }
        #endregion
    }
}
