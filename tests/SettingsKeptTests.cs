/*
 * The first run changes options, a stock text and the window size, then ends. The second run
 * checks that each change was restored from the saved settings.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace memoSuke.Tests
{
	public class SettingsKeptTests
	{
		[Fact]
		public void OptionsStockTextsAndPlaceAreKeptBetweenRuns()
		{
			Editor.Reset();
			Editor.Run(ed =>
			{
				// One click each turns automatic backup and word wrap off. The SVGA menu gives a
				// width of 800. The backup timer must stay off as well as the menu check.
				ed.Click("autoBackupMenu");
				ed.Click("wordWrapMenu");
				ed.Main.StockText[2] = "三番";
				ed.Click("svgaMenu");
			});
			var xml = new XmlDocument();
			xml.Load(Path.Combine(Editor.Dir, "msSetting.xml"));
			Assert.Equal("False", xml.SelectSingleNode("//AutoBackup").InnerText);
			bool auto = true, wrap = true, timer = true;
			string stock = null;
			int width = 0;
			Editor.Run(ed =>
			{
				auto = ed.Field<System.Windows.Forms.MenuItem>("autoBackupMenu").Checked;
				timer = ed.Field<System.Windows.Forms.Timer>("autoBackupTimer").Enabled;
				wrap = ed.Text.WordWrap;
				stock = ed.Main.StockText[2];
				width = ed.Main.Width;
			});
			Assert.False(auto);
			Assert.False(timer);
			Assert.False(wrap);
			Assert.Equal("三番", stock);
			Assert.Equal(800, width);
		}
	}
}
