using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	public class StockTests
	{
		[Fact]
		public void StockEditorSetsTextsThatF1Inserts()
		{
			Editor.Reset();
			string panel = null, text = null;
			Editor.Run(ed =>
			{
				ed.On<Form3>(f =>
				{
					Editor.Get<TextBox>(f, "stock1Text").Text = "よろしくお願いします";
					Editor.Get<Button>(f, "okButton").PerformClick();
				});
				ed.Click("stockEditMenu");
				Editor.Pump(1500);
				panel = ed.Field<StatusBarPanel>("stock1Panel").Text;
				ed.Click("stock1Menu");
				text = ed.Text.Text;
			});
			Assert.Equal("F1: よろしくお願いします", panel);
			Assert.Equal("よろしくお願いします", text);
		}
	}
}
