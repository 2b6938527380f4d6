using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using memoSuke;
using Xunit;

namespace memoSuke.Tests
{
	/// <summary>
	/// Starts the editor as a user does (Form1.Main on an STA thread), runs a test's steps on the
	/// window's thread once the main window is up, answers the modal boxes they open and closes the
	/// window at the end.
	/// </summary>
	public class Editor
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static string Dir { get { return Path.Combine(Application.StartupPath, "memoSuke_Data"); } }
		public static string Work { get { return Path.Combine(Path.GetTempPath(), "memoSuke_tests"); } }

		/// <summary>Texts of the message boxes and titles of the dialogs that came up, in order.</summary>
		public readonly List<string> Shown = new List<string>();
		public Form1 Main;
		readonly Queue<Func<Form, Action>> answers = new Queue<Func<Form, Action>>();
		readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
		Exception failure;
		Form answering;

		/// <summary>Makes a fresh data folder and a fresh work folder.</summary>
		public static void Reset()
		{
			foreach (string d in new[] { Dir, Work })
				if (Directory.Exists(d))
					Directory.Delete(d, true);
			Directory.CreateDirectory(Work);
		}

		/// <summary>Writes msSetting.xml with these elements of Setting, as the program would have written it.</summary>
		public static void Settings(string settingXml)
		{
			Directory.CreateDirectory(Dir);
			File.WriteAllText(Path.Combine(Dir, "msSetting.xml"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><memoSuke><Setting>" + settingXml + "</Setting></memoSuke>");
		}

		public static Editor Run(Action<Editor> steps, params string[] args)
		{
			var ed = new Editor();
			ed.Start(steps, args);
			return ed;
		}

		void Start(Action<Editor> steps, string[] args)
		{
			var thread = new Thread(() =>
			{
				Application.ThreadException += (s, e) => { if (failure == null) failure = e.Exception; };
				EventHandler idle = null;
				idle = (s, e) =>
				{
					if (Form1.mainForm == null || !Form1.mainForm.Visible)
						return;
					Application.Idle -= idle;
					Main = Form1.mainForm;
					// Posted rather than run here: under Mono a second modal box opened from inside
					// the Idle event returns at once.
					Main.BeginInvoke((Action)(() =>
					{
						try { steps(this); }
						catch (Exception ex) { if (failure == null) failure = ex; }
						if (!Main.IsDisposed)
							Main.Close();
						// Closing kept by a save prompt (a test's own Cancel) is closed without saving.
						if (!Main.IsDisposed)
						{
							Main.mainText.Modified = false;
							Main.Close();
						}
					}));
				};
				Application.Idle += idle;
				// Started before the window, so boxes that come up while it loads are answered too.
				var timer = new System.Windows.Forms.Timer { Interval = 100 };
				timer.Tick += (s2, e2) => Tick();
				timer.Start();
				typeof(Form1).GetMethod("Main", Any).Invoke(null, new object[] { args });
			});
			Form1.mainForm = null;
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			if (!thread.Join(TimeSpan.FromSeconds(60)))
				throw new TimeoutException("the editor did not close");
			if (failure != null)
				throw new Exception("failed in the editor: " + failure.Message, failure);
		}

		void Tick()
		{
			// Only the newest open form is answered: a box opened from a dialog sits above it.
			Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x != Form1.mainForm && x.Visible && !x.IsDisposed);
			// A dialog shown again (the program keeps some) counts as a new box.
			foreach (Form hidden in seen.Keys.Where(x => !x.Visible).ToList())
				seen.Remove(hidden);
			if (f == null)
				return;
			if (!seen.ContainsKey(f))
			{
				seen[f] = DateTime.Now;
				FieldInfo text = f.GetType().GetField("msgbox_text", Any);
				Shown.Add(text != null ? (string)text.GetValue(f) : f.Text);
			}
			Action answer = answers.Count > 0 ? answers.Peek()(f) : null;
			if (answer != null)
			{
				// Run after this tick, so a box that the answer opens gets its own ticks.
				answers.Dequeue();
				f.BeginInvoke((Action)(() =>
				{
					answering = f;
					try { answer(); }
					finally { answering = null; }
				}));
			}
			else if (f.Modal && f != answering && (DateTime.Now - seen[f]).TotalSeconds > 1)
			{
				// A modal box nobody answers is closed after a while, so a test cannot hang on it.
				Button no = Buttons(f).FirstOrDefault(b => b.Text == "No" || b.Text == "Cancel" || b.Text == "キャンセル") ?? Buttons(f).FirstOrDefault(b => b.Text == "OK");
				if (no != null)
					no.PerformClick();
				else
					f.Close();
			}
		}

		static IEnumerable<Button> Buttons(Control c)
		{
			foreach (Control k in c.Controls)
			{
				if (k is Button)
					yield return (Button)k;
				foreach (Button b in Buttons(k))
					yield return b;
			}
		}

		static IEnumerable<T> All<T>(Control c) where T : Control
		{
			foreach (Control k in c.Controls)
			{
				if (k is T)
					yield return (T)k;
				foreach (T t in All<T>(k))
					yield return t;
			}
		}

		/// <summary>Presses the button with this text (Yes, No, Cancel, OK or a form's own) on the next box of the given kind.</summary>
		public Editor Press(string button, Type form = null)
		{
			answers.Enqueue(f =>
			{
				Button b = Buttons(f).FirstOrDefault(x => x.Text == button);
				if (b == null || (form != null && f.GetType() != form))
					return null;
				return b.PerformClick;
			});
			return this;
		}

		/// <summary>Runs an action on the next form of this type (a modeless or modal form of the program).</summary>
		public Editor On<T>(Action<T> act) where T : Form
		{
			answers.Enqueue(f =>
			{
				if (!(f is T))
					return null;
				return () => act((T)f);
			});
			return this;
		}

		/// <summary>Types a path into the next open or save dialog and presses Open or Save.</summary>
		public Editor FileName(string path)
		{
			answers.Enqueue(f =>
			{
				ComboBox name = All<ComboBox>(f).FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown && !(c.GetType().Name == "DirComboBox"));
				Button ok = Buttons(f).FirstOrDefault(b => b.Text == "Save" || b.Text == "Open");
				if (name == null || ok == null)
					return null;
				return () => { name.Text = path; ok.PerformClick(); };
			});
			return this;
		}

		public static T Get<T>(object o, string name)
		{
			Type t = o is Type ? (Type)o : o.GetType();
			return (T)t.GetField(name, Any).GetValue(o is Type ? null : o);
		}

		public static void Set(object o, string name, object value)
		{
			o.GetType().GetField(name, Any).SetValue(o, value);
		}

		public static object Call(object o, string name, params object[] args)
		{
			Type t = o is Type ? (Type)o : o.GetType();
			MethodInfo m = t.GetMethods(Any).First(x => x.Name == name && x.GetParameters().Length == args.Length
				&& x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
			try { return m.Invoke(o is Type ? null : o, args); }
			catch (TargetInvocationException e) { throw e.InnerException; }
		}

		public T Field<T>(string name) { return Get<T>(Main, name); }
		public RichTextBox Text { get { return Main.mainText; } }
		public string Title { get { return Main.Text; } }
		public string PathPanel { get { return Field<StatusBarPanel>("pathPanel").Text; } }
		public Form1.Setting Setting { get { return Main.meSetting; } }

		/// <summary>Types text at the caret: the text box counts it as an edit.</summary>
		public void Type(string s)
		{
			Text.Modified = true;
			Text.SelectedText = s;
		}

		/// <summary>Clicks a menu item of the main window by its field name.</summary>
		public void Click(string menu)
		{
			MenuItem item = Field<MenuItem>(menu);
			if (item.Parent is MenuItem)
				((MenuItem)item.Parent).PerformSelect();
			item.PerformClick();
		}

		/// <summary>Presses a shortcut key in the text, which hands it on to the window's menu as the message loop does.</summary>
		public void Key(Keys keys)
		{
			object[] args = { Message.Create(Text.Handle, 0x0100, (IntPtr)(int)(keys & Keys.KeyCode), IntPtr.Zero), keys };
			typeof(Control).GetMethod("ProcessCmdKey", Any).Invoke(Text, args);
		}

		/// <summary>Opens a menu (its Popup handler runs) and says whether the item is enabled.</summary>
		public bool Enabled(string parent, string item)
		{
			Call(Main, parent + "_Popup", Field<Menu>(parent), EventArgs.Empty);
			return Field<MenuItem>(item).Enabled;
		}

		/// <summary>Clicks a toolbar button by its Tag, as the toolbar does: a toggle button flips first.</summary>
		public void Toolbar(string tag)
		{
			ToolBar bar = Field<ToolBar>("toolBar");
			ToolBarButton button = bar.Buttons.Cast<ToolBarButton>().First(b => (string)b.Tag == tag);
			if (button.Style == ToolBarButtonStyle.ToggleButton)
				button.Pushed = !button.Pushed;
			Call(bar, "OnButtonClick", new ToolBarButtonClickEventArgs(button));
		}

		/// <summary>Lets the window's thread handle pending work (timers, repaints) for a while.</summary>
		public static void Pump(int ms)
		{
			DateTime end = DateTime.Now.AddMilliseconds(ms);
			while (DateTime.Now < end)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		public static string WorkFile(string name, string text = null, System.Text.Encoding enc = null)
		{
			string p = Path.Combine(Work, name);
			if (text != null)
				File.WriteAllBytes(p, (enc ?? System.Text.Encoding.UTF8).GetBytes(text));
			return p;
		}
	}
}
