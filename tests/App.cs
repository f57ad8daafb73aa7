using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// One program runs for all tests, so they take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Brirelor.Tests
{
	/// <summary>
	/// The running program: Nico.Main on an STA thread, its pages driven through their named
	/// controls on the UI thread.
	/// </summary>
	static class App
	{
		static Form frame;

		/// <summary>The page that the program opened by itself at its start.</summary>
		public static string FirstPage;

		public static Form Frame
		{
			get
			{
				if (frame == null)
				{
					Thread main = new Thread(() => typeof(Nico).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));
					main.SetApartmentState(ApartmentState.STA);
					main.IsBackground = true;
					main.Start();
					// Ends the program before Mono aborts its thread at exit, which Main's catch would
					// answer with an error box that never closes.
					AppDomain.CurrentDomain.ProcessExit += (s, e) => frame.Invoke((Action)Application.Exit);
					FieldInfo field = typeof(Nico).GetField("m_frmMainFrame", BindingFlags.NonPublic | BindingFlags.Static);
					for (int i = 0; i < 300 && (frame == null || !frame.IsHandleCreated); i++)
					{
						Thread.Sleep(100);
						frame = (Form)field.GetValue(null);
					}
					FirstPage = Ui(() => frame.MdiChildren.Select(f => f.GetType().Name).SingleOrDefault());
				}
				return frame;
			}
		}

		/// <summary>
		/// Runs f on the UI thread; a UI thread that hangs (say, in an error box) fails the test.
		/// </summary>
		public static T Ui<T>(Func<T> f)
		{
			IAsyncResult r = Frame.BeginInvoke(f);
			Assert.True(r.AsyncWaitHandle.WaitOne(20000), "The UI thread does not answer.");
			return (T)Frame.EndInvoke(r);
		}

		static Form Top() { return Frame.MdiChildren.Last(); }

		static Control Find(string name) { return Top().Controls.Find(name, true).Single(); }

		/// <summary>The page on top, by its class (SwitchTo clears the form's Name).</summary>
		public static string Page { get { return Ui(() => Top().GetType().Name); } }

		public static string Parts { get { return Ui(() => Nico.GetConnectedPrintParts()); } }

		public static R Get<C, R>(string name, Func<C, R> read) where C : Control
		{
			return Ui(() => read((C)Find(name)));
		}

		public static void Restart() { Ui(() => { Nico.StartOver(); return 0; }); }

		/// <summary>Ticks a radio button or check box, or sets a number or date.</summary>
		public static void Set(string name, object value)
		{
			Ui(() =>
			{
				Control c = Find(name);
				c.GetType().GetProperty(c is NumericUpDown || c is DateTimePicker ? "Value" : "Checked").SetValue(c, value);
				return 0;
			});
		}

		public static void Click(string name)
		{
			Ui(() => { Press(Find(name)); return 0; });
		}

		/// <summary>Clicks and returns the text of the message box that the click shows, closing it.</summary>
		public static string ClickForMessage(string name)
		{
			Control button = Ui(() => Find(name));
			Frame.BeginInvoke((Action)(() => Press(button)));
			for (int i = 0; i < 100; i++)
			{
				Thread.Sleep(100);
				string text = Ui(() =>
				{
					Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
					if (box == null)
						return null;
					box.Close();
					return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
				});
				if (text != null)
					return text;
			}
			return null;
		}

		static void Press(Control c)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
		}
	}
}
