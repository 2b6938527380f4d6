/*
 * Each line of the open text becomes a link on linkTemp.html, which is opened in the browser stub.
 */
using System.IO;
using System.Text;
using Xunit;

namespace memoSuke.Tests
{
	public class LinkTests
	{
		[Fact]
		public void LinesBecomeALinkPageOpenedInTheBrowser()
		{
			string log = Browser.Use();
			string file = Editor.WorkFile("links.txt", "example.jp/日本\r\n//a.example/\r\nttp://b.example/\r\nhttps://c.example/\r\n", Encoding.GetEncoding("Shift_JIS"));
			Editor.Run(ed => ed.Click("linkMenu"), file);
			string page = Browser.Opened(log);
			Assert.EndsWith("linkTemp.html", page);
			string html = File.ReadAllText(page, Encoding.Default);
			// Each link opens in a new window (target _blank) and is followed by <br> and a CRLF.
			Assert.Contains("<a href=\"http://example.jp/日本\" target=\"_blank\">http://example.jp/日本</a><br>\r\n"
				+ "<a href=\"http://a.example/\" target=\"_blank\">http://a.example/</a><br>\r\n"
				+ "<a href=\"http://b.example/\" target=\"_blank\">http://b.example/</a><br>\r\n"
				+ "<a href=\"https://c.example/\" target=\"_blank\">https://c.example/</a><br>\r\n", html);
			Assert.Contains("<title>linkTemp</title>", html);
		}
	}
}
