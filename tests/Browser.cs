using System.IO;
using System.Threading;

namespace memoSuke.Tests
{
	/// <summary>The browser that the settings name: a script that writes down the file it was given.</summary>
	static class Browser
	{
		/// <summary>Starts from fresh folders with this script as the settings' browser; returns the file it writes to.</summary>
		public static string Use()
		{
			Editor.Reset();
			string log = Editor.WorkFile("browser.log");
			string script = Editor.WorkFile("browser.sh", "#!/bin/sh\nprintf '%s' \"$1\" > '" + log + "'\n");
			System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
			Editor.Settings("<BrowserPath>" + script + "</BrowserPath>");
			return log;
		}

		public static string Opened(string log)
		{
			for (int i = 0; i < 50 && !File.Exists(log); i++)
				Thread.Sleep(100);
			return File.Exists(log) ? File.ReadAllText(log) : null;
		}
	}
}
