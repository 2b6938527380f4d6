/*
 * Works with templates through Form7, where Pick selects a list entry by its text. The first test
 * saves the current text as a template, then makes a new document from it and from the built-in
 * HTML template. The second edits the HTML template in one run and deletes it in a second run.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	public class TemplateTests
	{
		static void Pick(Form7 f, string name)
		{
			ListBox list = Editor.Get<ListBox>(f, "templateList");
			list.SelectedItem = name;
		}

		[Fact]
		public void SaveTextAsTemplateThenMakeNewFromIt()
		{
			Editor.Reset();
			string made = null, html = null, kept = null;
			var run = Editor.Run(ed =>
			{
				ed.Text.Text = "拝啓\nよろしく";
				ed.On<Form7>(f =>
				{
					// A name containing a slash cannot be saved. The error is shown, and the
					// dialog keeps the text in its view so the name can be corrected.
					Editor.Get<TextBox>(f, "nameText").Text = "挨/拶";
					ed.Press("OK");
					Editor.Get<Button>(f, "exeButton").PerformClick();
					kept = Editor.Get<RichTextBox>(f, "viewText").Text;
					Editor.Get<TextBox>(f, "nameText").Text = "挨拶";
					ed.Press("OK");
					Editor.Get<Button>(f, "exeButton").PerformClick();
					f.Close();
				});
				ed.Click("saveTemplateMenu");
				// The modified flag is cleared before templateMenu replaces the text.
				ed.Text.Modified = false;
				ed.On<Form7>(f =>
				{
					Pick(f, "挨拶");
					Editor.Get<Button>(f, "exeButton").PerformClick();
				});
				ed.Click("templateMenu");
				made = ed.Text.Text;
				ed.On<Form7>(f =>
				{
					Pick(f, "HTMLテンプレート1");
					Editor.Get<Button>(f, "exeButton").PerformClick();
				});
				ed.Click("templateMenu");
				html = ed.Text.Text;
			});
			string file = Path.Combine(Editor.Dir, "template", "挨拶.txt");
			Assert.Equal("拝啓\nよろしく", File.ReadAllText(file, Encoding.Default));
			Assert.Contains("テンプレート ［ 挨拶 ］ を登録しました。", run.Shown);
			Assert.Contains(run.Shown, s => s.StartsWith("テンプレートを保存できませんでした。"));
			// The view is a RichTextBox, so carriage returns are removed before comparing. The
			// saved file itself keeps plain \n.
			Assert.Equal("拝啓\nよろしく", kept.Replace("\r", ""));
			Assert.Equal("拝啓\nよろしく", made);
			Assert.StartsWith("<html>\n<head>\n", html);
		}

		[Fact]
		public void EditAndDeleteATemplate()
		{
			Editor.Reset();
			bool listed = true;
			Editor.Run(ed =>
			{
				ed.On<Form7>(f =>
				{
					Pick(f, "HTMLテンプレート1");
					Editor.Get<RichTextBox>(f, "viewText").Text = "<p>新</p>";
					Editor.Get<Button>(f, "exeButton").PerformClick();
					f.Close();
				});
				ed.Click("editTemplateMenu");
			});
			string file = Path.Combine(Editor.Dir, "template", "HTMLテンプレート1.txt");
			Assert.Equal("<p>新</p>", File.ReadAllText(file, Encoding.Default));
			// The template edited in the first run is still present when the second run starts.
			// Press answers the delete confirmation, after which both the file and its list entry
			// are gone.
			var run = Editor.Run(ed =>
			{
				ed.On<Form7>(f =>
				{
					Pick(f, "HTMLテンプレート1");
					ed.Press("OK");
					Editor.Get<MenuItem>(f, "deleteMenu").PerformClick();
					listed = Editor.Get<ListBox>(f, "templateList").Items.Contains("HTMLテンプレート1");
					f.Close();
				});
				ed.Click("editTemplateMenu");
			});
			Assert.False(File.Exists(file));
			Assert.False(listed);
		}
	}
}
