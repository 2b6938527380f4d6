/*
 * Checks that the execute menu writes the settings and starts another process of the same
 * executable. Also checks that exit prompts to save, stays open on Cancel and removes old backups
 * when SavingDays is 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	/// <summary>Another instance, and exit.</summary>
	public class ExitTests
	{
		/// <summary>
		/// Scans /proc for up to three seconds, without sleeping, for another process whose command
		/// line contains exe and not --port; returns false if none shows up.
		/// </summary>
		static bool Started(string exe)
		{
			// The new instance is this program's own exe (under the tests, the test host's): look for a
			// process started from it that is not this one.
			int self = Process.GetCurrentProcess().Id;
			for (DateTime end = DateTime.Now.AddSeconds(3); DateTime.Now < end; )
			{
				foreach (string dir in Directory.GetDirectories("/proc"))
				{
					int pid;
					if (!int.TryParse(Path.GetFileName(dir), out pid) || pid == self)
						continue;
					try
					{
						// Reading can fail for processes that end during the scan, so those errors
						// are ignored.
						string cmd = File.ReadAllText(Path.Combine(dir, "cmdline"));
						if (cmd.Contains(exe) && !cmd.Contains("--port"))
							return true;
					}
					catch (Exception) { }
				}
			}
			return false;
		}

		[Fact]
		public void AnotherInstanceStartsWithTheSettingsWritten()
		{
			Editor.Reset();
			bool started = false, written = false;
			var run = Editor.Run(ed =>
			{
				ed.Click("wordWrapMenu");
				ed.Click("executeMenu");
				written = File.ReadAllText(Path.Combine(Editor.Dir, "msSetting.xml")).Contains("<WordWrap>False</WordWrap>");
				started = Started(Application.ExecutablePath);
			});
			Assert.True(written);
			Assert.True(started);
			Assert.DoesNotContain("起動できませんでした。", run.Shown);
		}

		[Fact]
		public void ExitAsksWritesSettingsAndDeletesOldBackups()
		{
			Editor.Reset();
			Editor.Settings("<SavingDays>0</SavingDays>");
			// A backup file that exists before start; with SavingDays at 0, the test expects exit
			// to delete it.
			string old = Path.Combine(Editor.Dir, "backup", "260101_000000_S__old.txt");
			Directory.CreateDirectory(Path.GetDirectoryName(old));
			File.WriteAllText(old, "old");
			bool stayed = false;
			var run = Editor.Run(ed =>
			{
				ed.Type("未保存");
				// Cancel answers the first save prompt, so the window stays open; No answers the
				// second, and exit goes on without saving.
				ed.Press("Cancel");
				ed.Click("endMenu");
				stayed = !ed.Main.IsDisposed && ed.Main.Visible;
				ed.Press("No");
				ed.Click("endMenu");
			});
			Assert.True(stayed);
			Assert.Equal(2, run.Shown.Count(s => s == "内容が変更されているようです。\r\n変更を保存しますか？"));
			Assert.True(File.Exists(Path.Combine(Editor.Dir, "msSetting.xml")));
			Assert.Empty(Directory.GetFiles(Path.Combine(Editor.Dir, "backup")));
		}
	}
}
