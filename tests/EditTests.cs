/*
 * Checks edit-menu enabling with an empty clipboard and no selection, then copy, toolbar paste and
 * undo, then four conversions of a selection.
 */
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	public class EditTests
	{
		[Fact]
		public void EditMenusWithEmptyClipboardThenCopyPasteUndo()
		{
			Editor.Reset();
			bool pasteEmpty = true, popEmpty = true, pasteFull = false, cutNoSel = true;
			string pasted = null, undone = null;
			Editor.Run(ed =>
			{
				Clipboard.Clear();
				pasteEmpty = ed.Enabled("editMenu", "pasteMenu");
				popEmpty = ed.Enabled("popMenu", "pastePopup");
				ed.Text.Text = "abc";
				ed.Text.Select(0, 0);
				cutNoSel = ed.Enabled("editMenu", "cutMenu");
				ed.Click("selectAllMenu");
				ed.Click("copyMenu");
				pasteFull = ed.Enabled("editMenu", "pasteMenu");
				// The caret sits after abc, so the paste appends the copy.
				ed.Text.Select(3, 0);
				ed.Toolbar("paste");
				pasted = ed.Text.Text;
				ed.Click("undoMenu");
				undone = ed.Text.Text;
			});
			Assert.False(pasteEmpty);
			Assert.False(popEmpty);
			Assert.False(cutNoSel);
			Assert.True(pasteFull);
			Assert.Equal("abcabc", pasted);
			Assert.Equal("abc", undone);
		}

		[Fact]
		public void SelectionConvertsWidthAndCase()
		{
			Editor.Reset();
			string result = "";
			Editor.Run(ed =>
			{
				ed.Text.Text = "abc xyz";
				// Each menu acts on the first three characters again, giving ABC, then full-width
				// ＡＢＣ, then ABC, then abc; the rest of the text never changes.
				foreach (string menu in new[] { "capitalMenu", "wideMenu", "narrowMenu", "smallMenu" })
				{
					ed.Text.Select(0, 3);
					ed.Click(menu);
					result += ed.Text.Text + "|";
				}
			});
			Assert.Equal("ABC xyz|ＡＢＣ xyz|ABC xyz|abc xyz|", result);
		}
	}
}
