/*
 * Starting the editor shows the main window titled for a new Shift_JIS document. It also creates
 * the data folders and a default HTML template.
 */
using System.IO;
using System.Text;
using Xunit;

namespace memoSuke.Tests
{
	public class StartTests
	{
		[Fact]
		public void StartShowsMainWindowAndMakesDataFolders()
		{
			Editor.Reset();
			bool visible = false;
			string title = null;
			Editor.Run(ed => { visible = ed.Main.Visible; title = ed.Title; });
			Assert.True(visible);
			Assert.Equal("新規作成 [Shift_JIS] - めもすけ", title);
			string template = Path.Combine(Editor.Dir, "template", "HTMLテンプレート1.txt");
			Assert.Contains("<title>ここにタイトル</title>", File.ReadAllText(template, Encoding.Default));
			Assert.True(Directory.Exists(Path.Combine(Editor.Dir, "backup")));
			Assert.True(Directory.Exists(Path.Combine(Editor.Dir, "skin")));
		}
	}
}
