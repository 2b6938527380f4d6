/*
 * Checks the BR menu. On a whole file it appends <BR> to each line and backs up the old text
 * before saving. On a selection only the selected lines change.
 */
using System.IO;
using System.Text;
using Xunit;

namespace memoSuke.Tests
{
	public class BrTests
	{
		static readonly Encoding Sjis = Encoding.GetEncoding("Shift_JIS");

		[Fact]
		public void BrOnAFileAddsBrToEveryLineEndAndBacksUpFirst()
		{
			Editor.Reset();
			string file = Editor.WorkFile("a.txt", "あ\r\nい", Sjis);
			Editor.Run(ed =>
			{
				ed.Click("brMenu");
				ed.Click("saveMenu");
			}, file);
			Assert.Equal("あ<BR>\r\nい<BR>", File.ReadAllText(file, Sjis));
			string[] backups = Directory.GetFiles(Path.Combine(Editor.Dir, "backup"));
			Assert.Contains(backups, b => b.EndsWith("S__a.txt") && File.ReadAllText(b, Sjis) == "あ\r\nい");
		}

		[Fact]
		public void BrOnASelectionWidensItToWholeLines()
		{
			Editor.Reset();
			string text = null;
			Editor.Run(ed =>
			{
				ed.Text.Text = "one\ntwo\nthree";
				// Offset 5 is the w of two, so only that line gets <BR>.
				ed.Text.Select(5, 1);
				// No backup can be made without the backup folder; the edit goes on.
				Directory.Delete(Path.Combine(Editor.Dir, "backup"), true);
				ed.Click("brMenu");
				Directory.CreateDirectory(Path.Combine(Editor.Dir, "backup"));
				text = ed.Text.Text;
			});
			// Carriage returns are removed so the check holds however the box stores line breaks.
			Assert.Equal("one\ntwo<BR>\nthree", text.Replace("\r", ""));
		}
	}
}
