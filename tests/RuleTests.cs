/*
 * Calls private rules of the running main form directly. These cover which encoding a file is
 * detected as, the recent-file list, how the settings file is read, backup file names, save-dialog
 * filters, the extension check and removal of old backups. A refused template is checked through
 * its dialog.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	/// <summary>The rules the jobs rest on, run inside the started editor.</summary>
	public class RuleTests
	{
		static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");

		[Fact]
		public void DetectCodeTellsEachEncoding()
		{
			Editor.Reset();
			string text = "日本語の文章です。\r\n二行目もあります。\r\n";
			var files = new[]
			{
				Editor.WorkFile("sjis.txt", text, Sjis),
				Editor.WorkFile("euc.txt", text, Encoding.GetEncoding("EUC-JP")),
				Editor.WorkFile("jis.txt", text, Encoding.GetEncoding("ISO-2022-JP")),
				Editor.WorkFile("utf8.txt", text, new UTF8Encoding(false)),
				Editor.WorkFile("utf16.txt", text, Encoding.Unicode),
				Editor.WorkFile("zero.txt", "ab\0cdef", Encoding.ASCII),
				Editor.WorkFile("ascii.txt", "only ascii here\r\n", Encoding.ASCII),
				Editor.WorkFile("escape.txt", "x\u001b(By" + "zz", Encoding.ASCII),
				Editor.WorkFile("tiny.txt", "\u00e3\u0081", Encoding.GetEncoding("ISO-8859-1")),
			};
			string[] found = null;
			Editor.Run(ed => found = files.Select(f => (string)Editor.Call(ed.Main, "DetectCode", f)).ToArray());
			// Among the harder cases, a file containing a zero byte is reported as Unicode, pure
			// ASCII as Shift_JIS, ESC ( B as JIS, and a two-byte file as Shift_JIS.
			Assert.Equal(new[] { "Shift_JIS", "EUC", "JIS", "UTF-8", "Unicode", "Unicode", "Shift_JIS", "JIS", "Shift_JIS" }, found);
		}

		[Fact]
		public void RecentListMovesToFrontWithoutDuplicatesAndKeepsFive()
		{
			Editor.Reset();
			string[] files = null, folders = null;
			Editor.Run(ed =>
			{
				// Seven paths are added. The repeated /d3/c moves to the front instead of
				// appearing twice, and the oldest entry, /d1/a, drops out to keep five. The folder
				// list follows the same order.
				foreach (string p in new[] { "/d1/a", "/d2/b", "/d3/c", "/d4/d", "/d5/e", "/d6/f", "/d3/c" })
					Editor.Call(ed.Main, "SetLastFilePath", p);
				files = ed.Field<string[]>("LastFilePath");
				folders = ed.Field<string[]>("LastFolderPath");
			});
			Assert.Equal(new[] { "/d3/c", "/d6/f", "/d5/e", "/d4/d", "/d2/b" }, files);
			Assert.Equal(new[] { "/d3", "/d6", "/d5", "/d4", "/d2" }, folders);
		}

		[Fact]
		public void SettingsFileMissingTagsKeepDefaultsAndBadValuesResetAll()
		{
			Editor.Reset();
			// A settings file with only two tags keeps the defaults for the others, such as a
			// BackupInterval of 4. One value that cannot be read resets every setting, so FontSize
			// falls back to 10 even though 16 was valid.
			Editor.Settings("<FontSize>16</FontSize><SavingDays>9</SavingDays>");
			float size = 0;
			int days = 0, interval = 0;
			Editor.Run(ed => { size = ed.Setting.FontSize; days = ed.Setting.SavingDays; interval = ed.Setting.BackupInterval; });
			Assert.Equal(16, size);
			Assert.Equal(9, days);
			Assert.Equal(4, interval);
			Editor.Reset();
			Editor.Settings("<FontSize>16</FontSize><SavingDays>many</SavingDays>");
			Editor.Run(ed => { size = ed.Setting.FontSize; days = ed.Setting.SavingDays; });
			Assert.Equal(10, size);
			Assert.Equal(4, days);
		}

		[Fact]
		public void BackupNamesCarryEncodingAndKind()
		{
			Editor.Reset();
			string file = Editor.WorkFile("x.htm", "x");
			string[] names = null;
			string fresh = null;
			Editor.Run(ed =>
			{
				// An empty path gives the new-document name 新規作成.txt.
				fresh = (string)Editor.Call(ed.Main, "GetBackupName", "");
				Editor.Call(ed.Main, "OpenText", file);
				var list = new System.Collections.Generic.List<string>();
				foreach (string enc in new[] { "EUC", "JIS", "Unicode", "UTF-8", "Shift_JIS" })
				{
					Editor.Set(ed.Main, "ForBackupEncode", enc);
					foreach (string kind in new[] { "", "マニュアル", "バックアップ前" })
						list.Add(Path.GetFileName(((string)Editor.Call(ed.Main, "GetBackupName", kind)).Replace('\\', '/')).Substring(14));
				}
				names = list.ToArray();
			});
			Assert.Equal("S__新規作成.txt", Path.GetFileName(fresh.Replace('\\', '/')).Substring(14));
			Assert.Equal(new[] { "E__x.htm", "E_m_x.htm", "E_bk_x.htm", "J__x.htm", "J_m_x.htm", "J_bk_x.htm", "U__x.htm", "U_m_x.htm", "U_bk_x.htm",
				"T__x.htm", "T_m_x.htm", "T_bk_x.htm", "S__x.htm", "S_m_x.htm", "S_bk_x.htm" }, names);
		}

		[Fact]
		public void SaveDialogFilterAndIndexFollowTheExtension()
		{
			Editor.Reset();
			string odd = Editor.WorkFile("a.log", "x");
			string htm = Editor.WorkFile("b.HTM", "x");
			string filter = null, filterHtm = null;
			int index = 0, indexHtm = 0;
			Editor.Run(ed =>
			{
				// With the extension check off, an unlisted .log file can be opened. AddFilter
				// then puts a *.log entry first, so the filter index is 1.
				ed.Main.meSetting.ExtensionCheck = false;
				Editor.Call(ed.Main, "OpenText", odd);
				Editor.Call(ed.Main, "AddFilter");
				filter = ed.Field<SaveFileDialog>("saveFileDialog").Filter;
				index = (int)Editor.Call(ed.Main, "GetFilterIndex");
				Editor.Call(ed.Main, "OpenText", htm);
				// For b.HTM the filter is emptied first, and AddFilter leaves it empty. The index
				// is 2, the HTML entry, so the upper-case extension still matches.
				ed.Field<SaveFileDialog>("saveFileDialog").Filter = "";
				Editor.Call(ed.Main, "AddFilter");
				filterHtm = ed.Field<SaveFileDialog>("saveFileDialog").Filter;
				indexHtm = (int)Editor.Call(ed.Main, "GetFilterIndex");
			});
			Assert.Equal("*.log|*.log|テキストファイル(*.txt)|*.txt|ＨＴＭＬファイル(*.html;*.htm)|*.html;*.htm|すべてのファイル(*.*)|*.*", filter);
			Assert.Equal(1, index);
			Assert.Equal("", filterHtm);
			Assert.Equal(2, indexHtm);
		}

		[Fact]
		public void ExtensionCheckIgnoresCaseAndCanBeTurnedOff()
		{
			Editor.Reset();
			string upper = Editor.WorkFile("UP.TXT", "upper");
			string other = Editor.WorkFile("o.dat", "other");
			string first = null, second = null;
			var run = Editor.Run(ed =>
			{
				// UP.TXT passes the extension check despite its case. Once the check is off, o.dat
				// opens too. Neither open shows any message.
				Editor.Call(ed.Main, "OpenSomeFiles", new[] { upper }, false);
				first = ed.Text.Text;
				ed.Main.meSetting.ExtensionCheck = false;
				Editor.Call(ed.Main, "OpenSomeFiles", new[] { other }, false);
				second = ed.Text.Text;
			});
			Assert.Equal("upper", first);
			Assert.Equal("other", second);
			Assert.Empty(run.Shown);
		}

		[Fact]
		public void OldBackupsGoAfterTheSavingDays()
		{
			Editor.Reset();
			// With SavingDays 3, a backup written 4 days ago is deleted and one from 2 days ago
			// stays.
			Editor.Settings("<SavingDays>3</SavingDays>");
			string dir = Path.Combine(Editor.Dir, "backup");
			Directory.CreateDirectory(dir);
			string old = Path.Combine(dir, "old.txt"), recent = Path.Combine(dir, "recent.txt");
			File.WriteAllText(old, "o");
			File.WriteAllText(recent, "r");
			// Mono on Linux reports the last write time as the creation time.
			File.SetLastWriteTime(old, DateTime.Now.AddDays(-4));
			File.SetLastWriteTime(recent, DateTime.Now.AddDays(-2));
			Editor.Run(ed => Editor.Call(ed.Main, "DeleteBackupFiles"));
			Assert.False(File.Exists(old));
			Assert.True(File.Exists(recent));
		}

		[Fact]
		public void TemplateWithoutNameOrTextIsRefused()
		{
			Editor.Reset();
			var run = Editor.Run(ed =>
			{
				ed.On<Form7>(f =>
				{
					ed.Press("OK");
					Editor.Get<Button>(f, "exeButton").PerformClick();
					f.Close();
				});
				ed.Click("saveTemplateMenu");
			});
			Assert.Contains("登録できません。\r\n\r\nテンプレート名が未入力です。\r\nテンプレートの内容が未入力です。\r\n", run.Shown);
			// The refused template is not written, so the template folder still holds only one
			// file.
			Assert.Single(Directory.GetFiles(Path.Combine(Editor.Dir, "template")));
		}
	}
}
