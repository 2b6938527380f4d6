/*
 * Checks page setup, preview and printing against a PDF printer, in either order. Preview reads
 * the page count from the preview control. PrintedText waits for the next PDF, extracts its text
 * with pdftotext and deletes the file, so each call sees only the newest job. The test empties the
 * PDF folder first, so the first file found belongs to this run.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	/// <summary>Runs against the PDF printer that stubs/printer.sh starts; each job lands in $HOME/PDF.</summary>
	public class PrintTests
	{
		static readonly string Pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

		/// <summary>
		/// The handler must be registered before previewMenu is clicked. It polls the control's
		/// private page_infos up to 50 times at 100 ms until pages appear. It returns -1 if the
		/// dialog never showed, and 0 if no pages appeared.
		/// </summary>
		static int Preview(Editor ed)
		{
			int pages = -1;
			ed.On<PrintPreviewDialog>(f =>
			{
				for (int i = 0; i < 50 && pages <= 0; i++)
				{
					Editor.Pump(100);
					var infos = Editor.Get<PreviewPageInfo[]>(f.PrintPreviewControl, "page_infos");
					pages = infos == null ? 0 : infos.Length;
				}
				f.Close();
			});
			ed.Click("previewMenu");
			return pages;
		}

		static string PrintedText()
		{
			string pdf = null;
			for (int i = 0; i < 100 && pdf == null; i++)
			{
				Thread.Sleep(200);
				pdf = Directory.Exists(Pdfs) ? Directory.GetFiles(Pdfs, "*.pdf").FirstOrDefault() : null;
			}
			Assert.NotNull(pdf);
			// cups-pdf writes the file in steps: wait until its size settles.
			for (long size = -1; size != new FileInfo(pdf).Length; Thread.Sleep(500))
				size = new FileInfo(pdf).Length;
			var p = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
			string text = p.StandardOutput.ReadToEnd();
			p.WaitForExit();
			// Deleting the PDF lets the next call pick up the next job instead of this one.
			File.Delete(pdf);
			return text;
		}

		[Fact]
		public void PageSetupPreviewAndPrintInAnyOrder()
		{
			Editor.Reset();
			if (Directory.Exists(Pdfs))
				foreach (string f in Directory.GetFiles(Pdfs))
					File.Delete(f);
			int first = 0, again = 0;
			string printed = null, printedAgain = null;
			Editor.Run(ed =>
			{
				// Eighty short lines are enough to need two pages, both in the preview and in the
				// printed PDF.
				ed.Text.Text = string.Join("\n", Enumerable.Range(1, 80).Select(i => "line" + i));
				ed.Press("OK");
				ed.Click("pageSetupMenu");
				first = Preview(ed);
				ed.Press("OK");
				ed.Click("printMenu");
				printed = PrintedText();
				again = Preview(ed);
				ed.Press("OK");
				ed.Toolbar("print");
				printedAgain = PrintedText();
			});
			Assert.Equal(2, first);
			Assert.Equal(2, again);
			// Two pages each time (pdftotext ends each page with a form feed).
			Assert.StartsWith("line1\nline2\n", printed);
			Assert.Equal(2, printed.Count(c => c == '\f'));
			Assert.StartsWith("line1\nline2\n", printedAgain);
			Assert.Equal(2, printedAgain.Count(c => c == '\f'));
		}
	}
}
