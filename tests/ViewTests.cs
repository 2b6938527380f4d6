/*
 * xUnit tests that drive the editor's main window through the Editor harness and check its view
 * options: word wrap, always-on-top, the transparent input area, window opacity, temporary font
 * colours, the task tray, size presets and side-panel drag and drop. Each test calls Editor.Reset
 * first and then Editor.Run with a lambda. The lambda clicks menus or toolbar buttons, or calls
 * handlers by name, and copies window state into locals. The assertions run on those locals only
 * after Run returns.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace memoSuke.Tests
{
	/// <summary>The window's view options.</summary>
	public class ViewTests
	{
		[Fact]
		public void WordWrapToggles()
		{
			Editor.Reset();
			// Each flag starts at the value its assertion rejects, so if the lambda never runs,
			// both asserts fail.
			bool off = true, on = false;
			Editor.Run(ed =>
			{
				ed.Click("wordWrapMenu");
				// The first click turns wrapping off, so both the text box and the stored setting
				// must be false.
				off = ed.Text.WordWrap || ed.Setting.WordWrapFlag;
				ed.Click("wordWrapMenu");
				on = ed.Text.WordWrap && ed.Setting.WordWrapFlag;
			});
			Assert.False(off);
			Assert.True(on);
		}

		[Fact]
		public void AlwaysOnTopFromMenuAndToolbar()
		{
			Editor.Reset();
			bool menu = false, button = false, off = true;
			Editor.Run(ed =>
			{
				ed.Click("topMostMenu");
				// Checks that the menu and the toolbar button stay in step: the menu click must
				// also push the toolbar button.
				menu = ed.Main.TopMost && ed.Field<ToolBarButton>("topMostTbButton").Pushed;
				ed.Toolbar("topmost");
				// The toolbar toggles the same state back off, and the menu's check mark must
				// follow.
				off = ed.Main.TopMost || ed.Field<MenuItem>("topMostMenu").Checked;
				ed.Toolbar("topmost");
				button = ed.Main.TopMost && ed.Field<MenuItem>("topMostMenu").Checked;
			});
			Assert.True(menu);
			Assert.False(off);
			Assert.True(button);
		}

		[Fact]
		public void TransparentInputAreaUsesTheKeyColourAndComesBack()
		{
			Editor.Reset();
			Color key = Color.Empty, back = Color.Empty, after = Color.Empty;
			string drop = null, dropAfter = null;
			bool top = false, topAfter = true;
			Editor.Run(ed =>
			{
				ed.Click("transparencyMenu");
				key = ed.Main.TransparencyKey;
				back = ed.Text.BackColor;
				drop = ed.Field<Button>("ddButton").Text;
				top = ed.Main.TopMost;
				// The toolbar button turns transparency back off, restoring the white background,
				// clearing the drop label and dropping top-most.
				ed.Toolbar("transparency");
				after = ed.Text.BackColor;
				dropAfter = ed.Field<Button>("ddButton").Text;
				topAfter = ed.Main.TopMost;
			});
			// White background, black text: red 255 inverted is 0, the text's red, so it moves on to 2.
			Assert.Equal(Color.FromArgb(2, 255, 255).ToArgb(), key.ToArgb());
			Assert.Equal(key.ToArgb(), back.ToArgb());
			Assert.Equal("ここにドロップ", drop);
			Assert.True(top);
			Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), after.ToArgb());
			Assert.Equal("", dropAfter);
			Assert.False(topAfter);
		}

		[Fact]
		public void SemiTransparentWindowAtChosenPercentAndBack()
		{
			Editor.Reset();
			double at20 = 0, toolbar = 0, released = 0;
			bool checked20 = false, tray = false, top = false;
			Editor.Run(ed =>
			{
				// Choosing 20% sets opacity to 1 - 0.20 = 0.8; both the menu item and its popup
				// twin must be checked.
				ed.Click("per20Menu");
				at20 = ed.Main.Opacity;
				checked20 = ed.Field<MenuItem>("per20Menu").Checked && ed.Field<MenuItem>("per20Pop").Checked;
				tray = ed.Field<NotifyIcon>("notifyIcon").Visible;
				top = ed.Main.TopMost;
				ed.Click("releaseOpacityMenu");
				released = ed.Main.Opacity;
				// After the release, the toolbar button brings back the last chosen percent, so
				// opacity is 0.8 again rather than 1.0.
				ed.Toolbar("opacity");
				toolbar = ed.Main.Opacity;
			});
			Assert.Equal(0.8, at20, 3);
			Assert.True(checked20);
			Assert.True(tray);
			Assert.True(top);
			Assert.Equal(1.0, released, 3);
			Assert.Equal(0.8, toolbar, 3);
		}

		[Fact]
		public void TemporaryFontColourAndBoldWhileTransparent()
		{
			Editor.Reset();
			// The configured text colour is 30,60,90; the later reverse and restore values are
			// computed from it.
			Editor.Settings("<ForeRGB>30,60,90</ForeRGB>");
			Color white = Color.Empty, reversed = Color.Empty, back = Color.Empty;
			bool bold = false, enabledBefore = true;
			Editor.Run(ed =>
			{
				// Read before transparency is switched on; the font button must start disabled.
				enabledBefore = ed.Field<ToolBarButton>("fontSettingTbButton").Enabled;
				ed.Click("transparencyMenu");
				ed.Click("tempWhiteMenu");
				white = ed.Text.ForeColor;
				ed.Click("tempBoldMenu");
				bold = ed.Text.Font.Bold;
				ed.Click("tempReverseMenu");
				reversed = ed.Text.ForeColor;
				ed.Toolbar("fontSetting");
				back = ed.Text.ForeColor;
			});
			Assert.False(enabledBefore);
			Assert.Equal(Color.White.ToArgb(), white.ToArgb());
			Assert.True(bold);
			// Reverse is taken from the configured colour, not the white just applied: 255-30=225,
			// 255-60=195, 255-90=165.
			Assert.Equal(Color.FromArgb(225, 195, 165).ToArgb(), reversed.ToArgb());
			Assert.Equal(Color.FromArgb(30, 60, 90).ToArgb(), back.ToArgb());
		}

		[Fact]
		public void TaskTrayHidesShowsAndExits()
		{
			Editor.Reset();
			bool hidden = true, icon = false, shown = false, closed = false;
			double released = 0;
			Editor.Run(ed =>
			{
				ed.Toolbar("tasktray");
				hidden = ed.Main.Visible;
				icon = ed.Field<NotifyIcon>("notifyIcon").Visible;
				// Simulates a double-click on the tray icon by calling the handler directly with
				// the icon as sender.
				Editor.Call(ed.Main, "notifyIcon_DoubleClick", ed.Field<NotifyIcon>("notifyIcon"), System.EventArgs.Empty);
				shown = ed.Main.Visible && !ed.Field<NotifyIcon>("notifyIcon").Visible;
				ed.Click("per30Menu");
				MenuItem release = ed.Field<MenuItem>("releaseOpacityNotifyMenu");
				// Clicked only when enabled; if it is disabled, opacity stays at 0.7 from the 30%
				// choice and the 1.0 assertion fails.
				if (release.Enabled)
					release.PerformClick();
				released = ed.Main.Opacity;
				ed.Click("tasktrayMenu");
				// Ending from the tray menu must dispose the form and leave msSetting.xml in the
				// harness directory.
				ed.Field<MenuItem>("endNotifyMenu").PerformClick();
				closed = ed.Main.IsDisposed;
			});
			Assert.False(hidden);
			Assert.True(icon);
			Assert.True(shown);
			Assert.Equal(1.0, released, 3);
			Assert.True(closed);
			Assert.True(File.Exists(Path.Combine(Editor.Dir, "msSetting.xml")));
		}

		[Fact]
		public void WindowSizePresets()
		{
			Editor.Reset();
			string sizes = "";
			Editor.Run(ed =>
			{
				// Presets run in the order XGA, SVGA, VGA, and each size is appended with a
				// trailing space.
				foreach (string m in new[] { "xgaMenu", "svgaMenu", "vgaMenu" })
				{
					ed.Click(m);
					sizes += ed.Main.Width + "x" + ed.Main.Height + " ";
				}
			});
			Assert.Equal("1024x768 800x600 640x480 ", sizes);
		}

		[Fact]
		public void DraggingASidePanelMovesTheWindowAndDroppedFilesOpen()
		{
			Editor.Reset();
			// The file is written as Shift_JIS, so the drop must decode it back to the same text.
			string file = Editor.WorkFile("dropped.txt", "落としたファイル", System.Text.Encoding.GetEncoding("Shift_JIS"));
			Point before = Point.Empty, after = Point.Empty;
			string text = null;
			DragDropEffects effect = DragDropEffects.None;
			Editor.Run(ed =>
			{
				Panel panel = ed.Field<Panel>("leftActivePanel");
				before = ed.Main.Location;
				// Mouse down at (5,40) and move to (25,70) give a delta of (20,30), the offset
				// expected for the window.
				Editor.Call(ed.Main, "activatePanel_MouseDown", panel, new MouseEventArgs(MouseButtons.Left, 1, 5, 40, 0));
				Editor.Call(ed.Main, "activatePanel_MouseMove", panel, new MouseEventArgs(MouseButtons.Left, 0, 25, 70, 0));
				// Lets pending window messages run before Location is read.
				Editor.Pump(200);
				after = ed.Main.Location;
				var data = new DataObject(DataFormats.FileDrop, new[] { file });
				// The allowed effect is All and the current effect is None, so only the DragEnter
				// handler can set Move.
				var drag = new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.None);
				Editor.Call(ed.Main, "mainText_DragEnter", panel, drag);
				effect = drag.Effect;
				Editor.Call(ed.Main, "mainText_DragDrop", panel, drag);
				text = ed.Text.Text;
			});
			Assert.Equal(new Point(before.X + 20, before.Y + 30), after);
			Assert.Equal(DragDropEffects.Move, effect);
			Assert.Equal("落としたファイル", text);
		}
	}
}
