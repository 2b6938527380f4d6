/*
 * Drives the settings dialog (Form2) through its controls. It checks that OK applies the values
 * and writes them to msSetting.xml, that Cancel discards them, and that OK with a bad font size
 * keeps the dialog open.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace memoSuke.Tests
{
	/// <summary>The settings dialog (Form2).</summary>
	public class SettingsDialogTests
	{
		/// <summary>Gets a control of the dialog, with its tab brought to the front as a user would.</summary>
		static T Get<T>(Form2 f, string name) where T : Control
		{
			// Each tab page among the control's parents is selected, so the control is on the
			// visible tab before it is used.
			T c = Editor.Get<T>(f, name);
			for (Control p = c.Parent; p != null; p = p.Parent)
				if (p is TabPage)
					Editor.Get<TabControl>(f, "tabControl").SelectedTab = (TabPage)p;
			return c;
		}

		[Fact]
		public void OkAppliesAndSavesCancelDiscards()
		{
			// In the first dialog, a new file type md is registered and moved in the list, then OK
			// is pressed. The second dialog changes values and is cancelled, so extensions and the
			// font size stay as the first OK left them.
			Editor.Reset();
			string extensions = null, afterCancel = null;
			float size = 0, sizeAfterCancel = 0;
			Editor.Run(ed =>
			{
				ed.On<Form2>(f =>
				{
					Get<TextBox>(f, "fontSizeText").Text = "14";
					Get<TextBox>(f, "backGText").Text = "300";
					Get<TextBox>(f, "shuruiText").Text = "マークダウン";
					Get<TextBox>(f, "extensionText").Text = "md";
					Get<Button>(f, "registButton").PerformClick();
					Get<ListBox>(f, "extensionsList").SelectedIndex = 0;
					Get<Button>(f, "downButton").PerformClick();
					Get<RadioButton>(f, "copyRadio").Checked = true;
					Get<Button>(f, "okButton").PerformClick();
				});
				ed.Click("memosukeSetMenu");
				extensions = ed.Setting.Extensions;
				size = ed.Text.Font.Size;
				ed.On<Form2>(f =>
				{
					Get<TextBox>(f, "fontSizeText").Text = "20";
					Get<TextBox>(f, "shuruiText").Text = "x";
					Get<TextBox>(f, "extensionText").Text = "x";
					Get<Button>(f, "registButton").PerformClick();
					Get<Button>(f, "cancelButton").PerformClick();
				});
				ed.Click("memosukeSetMenu");
				afterCancel = ed.Setting.Extensions;
				sizeAfterCancel = ed.Text.Font.Size;
			});
			Assert.Equal("テキストファイル(*.txt)|*.txt|マークダウン(*.md)|*.md|ＨＴＭＬファイル(*.html;*.htm)|*.html;*.htm|", extensions);
			Assert.Equal(14, size);
			Assert.Equal(extensions, afterCancel);
			Assert.Equal(14, sizeAfterCancel);
			var xml = new XmlDocument();
			xml.Load(Path.Combine(Editor.Dir, "msSetting.xml"));
			Assert.Equal("14", xml.SelectSingleNode("//FontSize").InnerText);
			// 300 was typed for one color part, yet the saved background is 255,255,255.
			Assert.Equal("255,255,255", xml.SelectSingleNode("//BackRGB").InnerText);
			Assert.Equal("no", xml.SelectSingleNode("//ViewOption").InnerText);
		}

		[Fact]
		public void OkRefusesABadFontSize()
		{
			Editor.Reset();
			bool stayed = false, returned = false, cancelledAtOnce = true;
			float size = 0;
			// Each refused OK is looked at from a later step, once the dialog's own loop has run.
			Action<Form2> refuse = f =>
			{
				Get<TextBox>(f, "fontSizeText").Text = "大きい";
				Get<Button>(f, "okButton").PerformClick();
			};
			var run = Editor.Run(ed =>
			{
				ed.On(refuse).Press("OK").On<Form2>(f =>
				{
					// This handler runs while Click is still blocked in the dialog, because
					// returned is still false. It checks that the dialog stayed visible on tab 0.
					// Entering 12 then lets OK succeed.
					stayed = !returned && f.Visible && Editor.Get<TabControl>(f, "tabControl").SelectedIndex == 0;
					Get<TextBox>(f, "fontSizeText").Text = "12";
					Get<Button>(f, "okButton").PerformClick();
				});
				ed.Click("memosukeSetMenu");
				returned = true;
				size = ed.Text.Font.Size;
				// After a refused OK, Cancel must close the dialog at once. If the dialog came
				// back, the last handler would run and set cancelledAtOnce to false.
				ed.On(refuse).Press("OK").On<Form2>(f => Get<Button>(f, "cancelButton").PerformClick()).On<Form2>(f =>
				{
					cancelledAtOnce = false;
					Get<Button>(f, "cancelButton").PerformClick();
				});
				ed.Click("memosukeSetMenu");
			});
			Assert.True(stayed);
			Assert.Contains("文字・背景色の設定が正しくありません。", run.Shown);
			Assert.Equal(12, size);
			Assert.True(cancelledAtOnce);
		}
	}
}
