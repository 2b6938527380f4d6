/*
 * Drives file handling through menus, toolbar and keys. It covers opening from the command line,
 * new with a save prompt, named new, encoding detection and forced encodings, and save and save as
 * with line-ending conversion and backups. It also covers write failures and the recent file and
 * folder lists. Answers to dialogs are queued before the click that opens them.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	/// <summary>Open, new, save and the recent lists.</summary>
	public class FileTests
	{
		static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");
		static readonly Encoding Euc = Encoding.GetEncoding("EUC-JP");
		// A name longer than a file system takes: no file of it can be made.
		static readonly string TooLong = Path.Combine(Editor.Work, new string('x', 300) + ".txt");

		[Fact]
		public void CommandLineOpensFirstRegisteredFileAndRefusesOthers()
		{
			Editor.Reset();
			string bad = Editor.WorkFile("x.xyz", "no");
			string good = Editor.WorkFile("メモ.txt", "日本語のメモ", Sjis);
			string text = null, title = null;
			// Both paths go in as arguments. The unregistered extension brings one message, and
			// the registered file is opened in Shift_JIS.
			var run = Editor.Run(ed => { text = ed.Text.Text; title = ed.Title; }, bad, good);
			Assert.Equal("日本語のメモ", text);
			Assert.Equal("メモ.txt [Shift_JIS] - めもすけ", title);
			Assert.Equal(bad + "\r\n\r\nは、拡張子が未登録のため開きませんでした。", run.Shown.Single());
			// A missing file gives an error and leaves an empty document.
			run = Editor.Run(ed => text = ed.Text.Text, Path.Combine(Editor.Work, "無い.txt"));
			Assert.Equal("ファイルを開けませんでした。", run.Shown.Single());
			Assert.Equal("", text);
		}

		[Fact]
		public void NewAsksToSaveChanges()
		{
			Editor.Reset();
			string file = Editor.WorkFile("a.txt", "old", Sjis);
			string cancelled = null, saved = null, discarded = null, title = null;
			Editor.Run(ed =>
			{
				ed.Text.Text = "changed";
				ed.Text.Modified = true;
				// Three prompt answers in turn: Cancel keeps the text, Yes saves into the opened
				// file before clearing, and No clears without saving.
				ed.Press("Cancel");
				ed.Click("makeNewMenu");
				cancelled = ed.Text.Text;
				ed.Press("Yes");
				ed.Toolbar("new");
				saved = File.ReadAllText(file, Sjis);
				ed.Text.Text = "unsaved";
				ed.Text.Modified = true;
				ed.Press("No");
				ed.Key(Keys.Control | Keys.N);
				discarded = ed.Text.Text;
				title = ed.Title;
			}, file);
			Assert.Equal("changed", cancelled);
			Assert.Equal("changed", saved);
			Assert.Equal("", discarded);
			Assert.Equal("新規作成 [Shift_JIS] - めもすけ", title);
		}

		[Fact]
		public void NamedNewCreatesAnEmptyFile()
		{
			Editor.Reset();
			string file = Editor.WorkFile("named.txt");
			string title = null, panel = null;
			var run = Editor.Run(ed =>
			{
				// A file dialog answered with a name too long to create fails with a message that
				// OK closes; the second try creates an empty file.
				ed.FileName(TooLong);
				ed.Press("OK");
				ed.Click("namedNewMenu");
				ed.FileName(file);
				ed.Click("namedNewMenu");
				title = ed.Title;
				panel = ed.PathPanel;
			});
			Assert.Equal(0, new FileInfo(file).Length);
			Assert.Equal("named.txt [Shift_JIS] - めもすけ", title);
			Assert.Equal(file, panel);
			Assert.Contains(run.Shown, s => s.StartsWith("作成できませんでした。"));
		}

		[Fact]
		public void OpenDetectsEncodingAndSwitchesIme()
		{
			Editor.Reset();
			string euc = Editor.WorkFile("euc.txt", "東京と大阪と名古屋\r\n", Euc);
			// Plain ASCII content, detected as Shift_JIS, is expected to turn the IME off, while
			// the Japanese EUC-JP file turns it on.
			string ascii = Editor.WorkFile("ascii.txt", "plain text only\r\n", Sjis);
			string text = null, title = null, asciiTitle = null;
			ImeMode ime = ImeMode.NoControl, asciiIme = ImeMode.NoControl;
			Editor.Run(ed =>
			{
				ed.FileName(euc);
				ed.Click("openMenu");
				text = ed.Text.Text;
				title = ed.Title;
				ime = ed.Text.ImeMode;
				ed.FileName(ascii);
				ed.Toolbar("open");
				asciiTitle = ed.Title;
				asciiIme = ed.Text.ImeMode;
			});
			// The text box holds the file's \r\n line end as a single \n.
			Assert.Equal("東京と大阪と名古屋\n", text);
			Assert.Equal("euc.txt [EUC] - めもすけ", title);
			Assert.Equal(ImeMode.On, ime);
			Assert.Equal("ascii.txt [Shift_JIS] - めもすけ", asciiTitle);
			Assert.Equal(ImeMode.Off, asciiIme);
		}

		[Fact]
		public void OpenInChosenEncoding()
		{
			Editor.Reset();
			// Too short for detection, which would take it for Shift_JIS.
			string file = Editor.WorkFile("u.txt", "あ", new UTF8Encoding(false));
			string text = null, title = null;
			Editor.Run(ed =>
			{
				ed.FileName(file);
				// This menu reads the file as UTF-8, whatever detection would choose.
				ed.Click("openUtf8Menu");
				text = ed.Text.Text;
				title = ed.Title;
			});
			Assert.Equal("あ", text);
			Assert.Equal("u.txt [UTF-8] - めもすけ", title);
		}

		[Fact]
		public void SaveAsAddsExtensionWritesCrlfThenSaveInUtf8BacksUpFirst()
		{
			Editor.Reset();
			string bare = Path.Combine(Editor.Work, "memo");
			string utf = Editor.WorkFile("memo8.txt");
			string title = null;
			Editor.Run(ed =>
			{
				// The text mixes \n and \r line ends. The saved file has \r\n for each, and the
				// bare name gets .txt added.
				ed.Text.Text = "一行目\n二行目\rend";
				ed.FileName(bare);
				ed.Click("saveMenu");
				title = ed.Title;
				ed.FileName(utf);
				ed.Click("saveUtf8Menu");
				ed.Text.Text = "更新";
				ed.Toolbar("save");
			});
			Assert.Equal("memo.txt [Shift_JIS] - めもすけ", title);
			Assert.Equal(Sjis.GetBytes("一行目\r\n二行目\r\nend"), File.ReadAllBytes(bare + ".txt"));
			// Saving in UTF-8 writes the byte order mark before the text.
			Assert.Equal(Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes("更新")), File.ReadAllBytes(utf));
			string[] backups = Directory.GetFiles(Path.Combine(Editor.Dir, "backup")).Select(Path.GetFileName).ToArray();
			// Each file gets a backup whose name ends with a marker and its own name: _S_bk_ for
			// memo.txt and _T_bk_ for memo8.txt.
			Assert.Contains(backups, b => b.EndsWith("_S_bk_memo.txt"));
			Assert.Contains(backups, b => b.EndsWith("_T_bk_memo8.txt"));
		}

		[Fact]
		public void SavingWhereNoFileCanBeWrittenWarns()
		{
			Editor.Reset();
			string file = Editor.WorkFile("a.txt", "old");
			string other = Editor.WorkFile("b.txt");
			var run = Editor.Run(ed =>
			{
				ed.Text.Text = "新しい";
				// A folder has taken the file's place, so overwriting fails and Save As is offered.
				File.Delete(file);
				Directory.CreateDirectory(file);
				// OK closes the overwrite error, then the queued name answers the Save As dialog
				// that follows; b.txt ends up in Shift_JIS.
				ed.Press("OK");
				ed.FileName(other);
				ed.Click("saveMenu");
				// Save As to a name that cannot be written brings a second error.
				ed.FileName(TooLong);
				ed.Press("OK");
				ed.Click("saveAsMenu");
			}, file);
			Assert.Contains(run.Shown, s => s.StartsWith("上書き保存できませんでした。"));
			Assert.Equal("新しい", File.ReadAllText(other, Sjis));
			Assert.Contains(run.Shown, s => s.StartsWith("保存できませんでした。"));
		}

		[Fact]
		public void RecentFilesAndFoldersReopenDropMissingAndClear()
		{
			Editor.Reset();
			string a = Editor.WorkFile("a.txt", "A");
			string b = Editor.WorkFile("b.txt", "B");
			string first = null, second = null, reopened = null, afterMissing = null, folderOpened = null;
			bool fileMenu = true, folderMenu = true;
			var run = Editor.Run(ed =>
			{
				// No name is queued for this first open, so the helper cancels the dialog after
				// about a second.
				ed.Click("openMenu");
				ed.FileName(a);
				ed.Click("openMenu");
				ed.FileName(b);
				ed.Click("openMenu");
				// The list is newest first: b, opened last, is item 1.
				first = ed.Field<MenuItem>("lastFile1Menu").Text;
				second = ed.Field<MenuItem>("lastFile2Menu").Text;
				ed.Click("lastFile2Menu");
				reopened = ed.Text.Text;
				File.Delete(b);
				ed.Press("OK");
				// Item 2 now points at the deleted b, as the message checked below shows. The
				// entry is dropped, and a is left as item 1.
				ed.Click("lastFile2Menu");
				afterMissing = ed.Field<MenuItem>("lastFile2Menu").Visible ? "visible" : ed.Field<MenuItem>("lastFile1Menu").Text;
				ed.FileName(a);
				// The recent folder opens a file dialog there, which is answered with a.
				ed.Click("lastFolder1Menu");
				folderOpened = ed.PathPanel;
				// Yes confirms clearing, and both recent menus are then disabled.
				ed.Press("Yes");
				ed.Click("clearFileListMenu");
				fileMenu = ed.Field<MenuItem>("lastFileMenu").Enabled;
				folderMenu = ed.Field<MenuItem>("lastFolderMenu").Enabled;
			});
			Assert.Equal("&1 " + b, first);
			Assert.Equal("&2 " + a, second);
			Assert.Equal("A", reopened);
			Assert.Contains(run.Shown, s => s == "ファイルを開けませんでした。\r\n\r\n" + b + " がみつかりません。");
			Assert.Equal("&1 " + a, afterMissing);
			Assert.Equal(a, folderOpened);
			Assert.False(fileMenu);
			Assert.False(folderMenu);
		}
	}
}
