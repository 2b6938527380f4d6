using System.IO;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	public class HelpTests
	{
		[Fact]
		public void ReadmeIsFoundAndVersionTabShown()
		{
			Editor.Reset();
			// The build puts readme.txt beside the exe; the program looks for it in its start folder.
			File.Copy(Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "readme.txt"), Path.Combine(Application.StartupPath, "readme.txt"), true);
			int tab = -1;
			string version = null, preview = null;
			var run = Editor.Run(ed =>
			{
				ed.Press("OK");
				ed.Click("readmeMenu");
				ed.On<Form2>(f =>
				{
					tab = Editor.Get<TabControl>(f, "tabControl").SelectedIndex;
					version = Editor.Get<Label>(f, "versionLabel").Text;
					preview = Editor.Get<RichTextBox>(f, "previewText").Text;
					Editor.Get<Button>(f, "cancelButton").PerformClick();
				});
				ed.Click("versionMenu");
			});
			// No desktop here opens a document: the program says so, but it found the file.
			Assert.Equal("Readme.txt を開けませんでした。", run.Shown[0]);
			Assert.Equal(5, tab);
			Assert.Equal("めもすけ - Version 1.11 -", version);
			Assert.Contains("memoSuke_Data", preview);
		}
	}
}
