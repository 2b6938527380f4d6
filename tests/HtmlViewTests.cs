/*
 * Opens the edited text in a browser stub and records which page it was given. Browser.Use returns
 * the log that Browser.Opened reads back. An HTML file that has been edited either gets saved and
 * opened as itself, or gets copied to a temporary page. A plain text file is wrapped in a
 * temporary page that ends each line with <BR>.
 */
using System.IO;
using Xunit;

namespace memoSuke.Tests
{
	public class HtmlViewTests
	{
		[Fact]
		public void EditedHtmlFileAskedSavesAndOpensInBrowser()
		{
			// The edit is appended and the text marked modified, so opening in the browser first
			// asks through Form4. Choosing to overwrite writes the appended text into the file,
			// and the browser gets the file itself.
			string log = Browser.Use();
			string page = Editor.WorkFile("page.html", "<p>a</p>");
			Editor.Run(ed =>
			{
				ed.Text.AppendText("<p>b</p>");
				ed.Text.Modified = true;
				ed.Press("上書き保存する(&S)", typeof(Form4));
				ed.Click("openHtmlMenu");
			}, page);
			Assert.Equal(page, Browser.Opened(log));
			Assert.Equal("<p>a</p><p>b</p>", File.ReadAllText(page, System.Text.Encoding.UTF8));
		}

		[Fact]
		public void TextWithBrLineEndsIsViewedFromATemporaryPage()
		{
			// Only line breaks inside the text get <BR>. The last line, 二行目, has none. The page is
			// read back with Encoding.Default.
			string log = Browser.Use();
			string file = Editor.WorkFile("plain.txt", "一行目\r\n二行目", System.Text.Encoding.GetEncoding("Shift_JIS"));
			Editor.Run(ed => ed.Click("openHtmlBrMenu"), file);
			string page = Browser.Opened(log);
			Assert.EndsWith("temp.html", page);
			Assert.Equal("<html>\r\n<head><title>temp</title></head>\r\n<body>\r\n一行目<BR>\r\n二行目\r\n</body></html>", File.ReadAllText(page, System.Text.Encoding.Default));
		}

		[Fact]
		public void EditedHtmlFileTemporaryCopyOrNothing()
		{
			// Cancelling Form4 opens nothing: after a 500 ms wait the browser log still does not
			// exist. Choosing the Data-folder option instead opens temp.html and leaves the
			// original file unchanged.
			string log = Browser.Use();
			string page = Editor.WorkFile("page.htm", "<p>a</p>");
			string cancelled = null;
			Editor.Run(ed =>
			{
				ed.Type("<p>b</p>");
				ed.Press("キャンセル", typeof(Form4));
				ed.Click("openHtmlMenu");
				System.Threading.Thread.Sleep(500);
				cancelled = File.Exists(log) ? "opened" : "nothing";
				ed.Press("Dataフォルダ内に保存する(&D)", typeof(Form4));
				ed.Click("openHtmlMenu");
			}, page);
			Assert.Equal("nothing", cancelled);
			Assert.EndsWith("temp.html", Browser.Opened(log));
			Assert.Equal("<p>a</p>", File.ReadAllText(page));
		}
	}
}
