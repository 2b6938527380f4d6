/*
 * Drives the find and replace dialog (Form6) from the main editor and checks where each search
 * lands and what each replacement leaves behind. Open fills the main text, puts the caret at the
 * start, opens the dialog from a menu and fetches it. Find types a search word, clicks the find
 * button and reports the main text's selection as "start,length". The tests compare these strings
 * and count the messages the editor shows.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	/// <summary>Find and replace through Form6.</summary>
	public class FindTests
	{
		internal static Form6 Open(Editor ed, string menu, string text)
		{
			// The text is set before the dialog opens, and the caret is moved to 0, so every
			// test's first search starts at the very beginning.
			ed.Text.Text = text;
			ed.Text.Select(0, 0);
			ed.Click(menu);
			// Lets the menu's dialog appear before the field that holds it is read.
			Editor.Pump(200);
			return Editor.Get<Form6>(ed.Main, "findForm");
		}

		internal static string Find(Form6 f, string what)
		{
			Editor.Get<ComboBox>(f, "searchCombo").Text = what;
			Editor.Get<Button>(f, "findButton").PerformClick();
			// The main form's text box is read through the static Form1.mainForm. The result is
			// "start,length"; for example "4,3" is a three-character match at index 4.
			RichTextBox t = Form1.mainForm.mainText;
			return t.SelectionStart + "," + t.SelectionLength;
		}

		/// <summary>
		/// In "abc ABC abc", ignoring case, the first two finds select 0,3 and then the ABC at 4,3.
		/// Once case matters, the next find skips ABC and selects 8,3. After the text is emptied,
		/// the last find leaves 0,0.
		/// </summary>
		[Fact]
		public void FindForwardIgnoringCaseThenCaseSensitiveThenBackward()
		{
			Editor.Reset();
			string hits = "";
			var run = Editor.Run(ed =>
			{
				Form6 f = Open(ed, "findMenu", "abc ABC abc");
				hits += Find(f, "abc") + " " + Find(f, "abc");
				Editor.Get<CheckBox>(f, "kubetuCheck").Checked = true;
				hits += " " + Find(f, "abc");
				// Each of the three Press("OK") calls comes before a find that ends the search.
				// The count of 3 end-of-search messages asserted below matches them.
				ed.Press("OK");
				hits += " " + Find(f, "abc");
				// With bottom-to-top search on, the later finds walk back toward the start and
				// reach the abc at 0,3.
				Editor.Get<CheckBox>(f, "bottomToUpCheck").Checked = true;
				hits += " " + Find(f, "abc");
				ed.Press("OK");
				hits += " " + Find(f, "abc");
				ed.Text.Text = "";
				ed.Press("OK");
				hits += " " + Find(f, "abc");
				f.Close();
			});
			Assert.Equal("0,3 4,3 8,3 8,3 8,3 0,3 0,0", hits);
			Assert.Equal(3, run.Shown.Count(s => s == "検索が終了しました。"));
		}

		/// <summary>
		/// Searching for 猫 and replacing one match turns the first 猫 into ねこ. Replace-all with ネコ
		/// then changes the two 猫 that remain, so the message reports 2.
		/// </summary>
		[Fact]
		public void ReplaceOneThenAllCountsAndKeepsHistory()
		{
			Editor.Reset();
			string text = null, history = null;
			bool replaceMode = false;
			var run = Editor.Run(ed =>
			{
				Form6 f = Open(ed, "replaceMenu", "猫と猫と猫と犬");
				// The replace button is enabled only in replace mode, which shows that the replace
				// menu opened the dialog in that mode.
				replaceMode = Editor.Get<Button>(f, "allReplaceButton").Enabled;
				Editor.Get<ComboBox>(f, "changeCombo").Text = "ねこ";
				Find(f, "猫");
				Editor.Get<Button>(f, "changeButton").PerformClick();
				ed.Press("OK");
				Editor.Get<ComboBox>(f, "changeCombo").Text = "ネコ";
				Editor.Get<Button>(f, "allReplaceButton").PerformClick();
				text = ed.Text.Text;
				history = string.Join(",", ed.Main.SearchWords.ToArray());
				f.Close();
			});
			Assert.True(replaceMode);
			Assert.Equal("ねことネコとネコと犬", text);
			Assert.Contains("検索が終了しました。\r\n\r\n2 個の文字列を置換しました。", run.Shown);
			// Search and replace words share one history, with the newest first: ネコ, then 猫, then
			// ねこ.
			Assert.Equal("ネコ,猫,ねこ", history);
		}

		/// <summary>
		/// The area is 0..5 of "ab ab ab". After the first ab becomes abcd, the text is "abcd ab
		/// ab" and the second ab sits at 5..7, past the old area end of 5. It is replaced only
		/// because the area grew by two characters to end at 7. The third ab stays outside.
		/// </summary>
		[Fact]
		public void ReplaceOneByOneInASelectionFollowsItsNewLength()
		{
			Editor.Reset();
			string text = null;
			Editor.Run(ed =>
			{
				Form6 f = Open(ed, "replaceMenu", "ab ab ab");
				Editor.Get<RadioButton>(f, "targetAreaRadio").Checked = true;
				ed.Text.Select(0, 5);
				Editor.Get<ComboBox>(f, "searchCombo").Text = "ab";
				Editor.Get<ComboBox>(f, "changeCombo").Text = "abcd";
				Button change = Editor.Get<Button>(f, "changeButton");
				change.PerformClick();
				change.PerformClick();
				ed.Press("OK");
				change.PerformClick();
				text = ed.Text.Text;
				f.Close();
			});
			Assert.Equal("abcd abcd ab", text);
		}

		/// <summary>
		/// In "ab ab ab ab" the matches start at 0, 3, 6 and 9. A selection of 3,5 covers only
		/// those at 3 and 6. The third find ends the search and restores the area as 3,5. In cursor
		/// mode with the caret at 7, the search starts after the ab at 6 and finds 9,2.
		/// </summary>
		[Fact]
		public void FindStaysInTheSelectionOrStartsAtTheCursor()
		{
			Editor.Reset();
			string area = "", cursor = "";
			var run = Editor.Run(ed =>
			{
				ed.Text.Text = "ab ab ab ab";
				ed.Text.Select(3, 5);
				ed.Click("findMenu");
				Editor.Pump(200);
				Form6 f = Editor.Get<Form6>(ed.Main, "findForm");
				area += Find(f, "ab") + " " + Find(f, "ab");
				ed.Press("OK");
				area += " " + Find(f, "ab");
				Editor.Get<RadioButton>(f, "targetCursorRadio").Checked = true;
				ed.Text.Select(7, 0);
				cursor = Find(f, "ab");
				ed.Press("OK");
				f.Close();
			});
			Assert.Equal("3,2 6,2 3,5", area);
			Assert.Equal("9,2", cursor);
			Assert.Contains("検索が終了しました。", run.Shown);
		}

		/// <summary>
		/// With the caret at 1 of "aXaXa", replace-all from the cursor changes only the a at 2 and
		/// the a at 4, giving "aXbXb" and a count of 2. With the area 0,2 selected, only the first
		/// X is changed, to YY, giving a count of 1.
		/// </summary>
		[Fact]
		public void ReplaceAllInSelectionAndFromCursorCountsOnlyThere()
		{
			Editor.Reset();
			string area = null, cursor = null;
			var run = Editor.Run(ed =>
			{
				Form6 f = Open(ed, "replaceMenu", "aXaXa");
				Editor.Get<ComboBox>(f, "searchCombo").Text = "a";
				Editor.Get<ComboBox>(f, "changeCombo").Text = "b";
				Editor.Get<RadioButton>(f, "targetCursorRadio").Checked = true;
				ed.Text.Select(1, 0);
				ed.Press("OK");
				Editor.Get<Button>(f, "allReplaceButton").PerformClick();
				cursor = ed.Text.Text;
				Editor.Get<RadioButton>(f, "targetAreaRadio").Checked = true;
				Editor.Get<ComboBox>(f, "searchCombo").Text = "X";
				Editor.Get<ComboBox>(f, "changeCombo").Text = "YY";
				ed.Text.Select(0, 2);
				ed.Press("OK");
				Editor.Get<Button>(f, "allReplaceButton").PerformClick();
				area = ed.Text.Text;
				f.Close();
			});
			Assert.Equal("aXbXb", cursor);
			Assert.Equal("aYYbXb", area);
			Assert.Equal(new[] { "検索が終了しました。\r\n\r\n2 個の文字列を置換しました。", "検索が終了しました。\r\n\r\n1 個の文字列を置換しました。" },
				run.Shown.Where(m => m.Contains("置換しました")).ToArray());
		}

		/// <summary>
		/// With an empty search box, each of find, replace and replace-all is refused with the same
		/// message. The Press before each click answers that message.
		/// </summary>
		[Fact]
		public void NothingToFindIsRefused()
		{
			Editor.Reset();
			var run = Editor.Run(ed =>
			{
				Form6 f = Open(ed, "replaceMenu", "abc");
				foreach (string button in new[] { "findButton", "changeButton", "allReplaceButton" })
				{
					ed.Press("OK");
					Editor.Get<Button>(f, button).PerformClick();
				}
				f.Close();
			});
			Assert.Equal(3, run.Shown.Count(m => m == "検索する文字列が未入力です。"));
		}
	}
}
