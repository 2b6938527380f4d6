/*
 * Checks backups made by the hold menu and by the auto-backup timer tick, opens one through the
 * backup browser, and checks the timer's state when backups fail.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	/// <summary>Backups made now and on the timer, and the backup browser (Form5).</summary>
	public class BackupTests
	{
		/// <summary>
		/// Returns the backup file names from the data folder's backup folder, sorted so that runs
		/// compare the same way.
		/// </summary>
		static string[] Backups()
		{
			return Directory.GetFiles(Path.Combine(Editor.Dir, "backup")).Select(Path.GetFileName).OrderBy(n => n).ToArray();
		}

		[Fact]
		public void HoldAndTimerMakeBackupsThatTheBrowserOpens()
		{
			Editor.Reset();
			string file = Editor.WorkFile("note.txt", "これは元の文章です。\r\n二行目\r\n", Encoding.UTF8);
			string[] held = null, timed = null;
			string encode = null, date = null, preview = null, opened = null, title = null;
			Editor.Run(ed =>
			{
				ed.Text.Text = "手で残す";
				ed.Click("holdMenu");
				held = Backups();
				ed.Text.Text = "";
				ed.Type("自動で残す");
				// With the count at 1, the single direct call to the tick handler is expected to
				// make a backup at once instead of waiting for the timer.
				ed.Main.BackupIntervalCount = 1;
				Editor.Call(ed.Main, "autoBackupTimer_Tick", ed.Field<Timer>("autoBackupTimer"), EventArgs.Empty);
				// Except removes the hold backup, leaving only the file the tick added.
				timed = Backups().Except(held).ToArray();
				ed.Click("openBackupMenu");
				Editor.Pump(300);
				Form5 f = Editor.Get<Form5>(ed.Main, "backupForm");
				ListBox list = Editor.Get<ListBox>(f, "fileList");
				// Selecting the hold backup fills the encoding panel, the date panel and the
				// preview that are checked below.
				list.SelectedItem = held.Single();
				encode = Editor.Get<StatusBarPanel>(f, "encodePanel").Text;
				date = Editor.Get<StatusBarPanel>(f, "datePanel").Text;
				preview = Editor.Get<RichTextBox>(f, "backupText").Text;
				Editor.Get<Button>(f, "openButton").PerformClick();
				Editor.Pump(1000);
				opened = ed.Text.Text;
				title = ed.Title;
				f.Close();
			}, file);
			// Both names start with two six-digit groups. The hold backup has m between the last
			// underscores, and the timed one has nothing there.
			Assert.Matches(@"^\d{6}_\d{6}_T_m_note\.txt$", held.Single());
			Assert.Matches(@"^\d{6}_\d{6}_T__note\.txt$", timed.Single());
			Assert.Equal("自動で残す", File.ReadAllText(Path.Combine(Editor.Dir, "backup", timed.Single())));
			Assert.Equal("UTF-8", encode);
			Assert.StartsWith("バックアップ日時 ： " + DateTime.Now.ToString("yy/MM/dd"), date);
			Assert.Equal("手で残す", preview);
			Assert.Equal("手で残す", opened);
			Assert.StartsWith("新規作成 [", title);
			bool timerOn = false, timerOff = true;
			Editor.Run(ed =>
			{
				// With the backup folder gone, a failed backup leaves the timer as the setting has it.
				Timer timer = ed.Field<Timer>("autoBackupTimer");
				Directory.Delete(Path.Combine(Editor.Dir, "backup"), true);
				// The queued OK answers the message box from the failing hold backup, since the
				// folder was deleted just above.
				ed.Press("OK");
				ed.Click("holdMenu");
				ed.Type("失敗");
				ed.Main.BackupIntervalCount = 1;
				Editor.Call(ed.Main, "autoBackupTimer_Tick", timer, EventArgs.Empty);
				timerOn = timer.Enabled;
				ed.Click("autoBackupMenu");
				ed.Press("OK");
				ed.Click("holdMenu");
				timerOff = timer.Enabled;
				Directory.CreateDirectory(Path.Combine(Editor.Dir, "backup"));
			});
			Assert.True(timerOn);
			Assert.False(timerOff);
		}
	}
}
