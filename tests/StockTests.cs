/*
 * Sets stock texts through Form3 and checks where they show. A filled stock appears on the F1
 * status panel and in its menu, and an empty one hides its menu. The menu, the popup and the date
 * insert each add text at the caret. Cancelling the dialog keeps the old texts.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	public class StockTests
	{
		[Fact]
		public void StockEditorSetsTextsThatMenusAndPopupInsert()
		{
			Editor.Reset();
			string panel = null, text = null, afterCancel = null, menu = null;
			bool hidden = false;
			Editor.Run(ed =>
			{
				ed.On<Form3>(f =>
				{
					Editor.Get<TextBox>(f, "stock1Text").Text = "よろしくお願いします";
					Editor.Get<TextBox>(f, "stock3Text").Text = "三番目";
					Editor.Get<Button>(f, "okButton").PerformClick();
				});
				ed.Click("stockEditMenu");
				// Waits after the dialog closes before reading the panels and menus it updates.
				Editor.Pump(1500);
				panel = ed.Field<StatusBarPanel>("stock1Panel").Text;
				menu = ed.Field<MenuItem>("stock3Menu").Text;
				hidden = !ed.Field<MenuItem>("stock2Menu").Visible;
				ed.Click("stock1Menu");
				ed.Field<MenuItem>("stock3Popup").PerformClick();
				ed.Click("insertDateMenu");
				text = ed.Text.Text;
				ed.On<Form3>(f =>
				{
					Editor.Get<TextBox>(f, "stock1Text").Text = "変えない";
					Editor.Get<Button>(f, "cancelButton").PerformClick();
				});
				ed.Field<MenuItem>("stockEditPopup").PerformClick();
				Editor.Pump(1500);
				afterCancel = ed.Main.StockText[0];
			});
			Assert.Equal("F1: よろしくお願いします", panel);
			Assert.Equal("&3  三番目", menu);
			Assert.True(hidden);
			// Stock 1, then stock 3, then the date are inserted in turn, so the text is their
			// concatenation ending in yyyy/MM/dd HH:mm:ss.
			Assert.Matches(new Regex(@"^よろしくお願いします三番目\d{4}/\d\d/\d\d \d\d:\d\d:\d\d$"), text);
			Assert.Equal("よろしくお願いします", afterCancel);
		}
	}
}
