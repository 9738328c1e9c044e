using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share one display and the managers one set of data, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
	/// <summary>
	/// Reaches the guide's forms as a user would: their controls by name, clicks and key presses.
	/// </summary>
	static class Forms
	{
		public static T Get<T>(object form, string name)
		{
			return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
		}

		public static void Click(object form, string button)
		{
			Get<Button>(form, button).PerformClick();
		}

		/// <summary>
		/// Raises a control's Click, as a tap on a list does.
		/// </summary>
		public static void Tap(Control control)
		{
			typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
		}

		/// <summary>
		/// Presses a key on the form's focused control, the way Windows Forms hands a key on.
		/// </summary>
		public static void Press(Form form, Keys key, int times)
		{
			for(int i = 0; i < times; i++)
			{
				Control focused = form.ActiveControl ?? form;
				Message msg = Message.Create(focused.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
				if(!focused.PreProcessMessage(ref msg))
				{
					typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(focused, new object[] { msg });
				}
			}
		}

		/// <summary>
		/// The open forms of the given type, newest last.
		/// </summary>
		public static T[] Open<T>()
		{
			return Application.OpenForms.OfType<T>().ToArray();
		}

		public static T Show<T>(T form) where T : Form
		{
			form.Show();
			return form;
		}

		public static void CloseAll()
		{
			foreach(Form f in Application.OpenForms.Cast<Form>().ToArray())
			{
				f.Close();
			}
		}

		/// <summary>
		/// Runs the action and returns the text of the message box it shows, closing the box.
		/// </summary>
		public static string MessageOf(Action action)
		{
			string text = null;
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.GetType().Name == "MessageBoxForm");
				if(box != null)
				{
					timer.Stop();
					text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
					box.Close();
				}
			};
			timer.Start();
			action();
			timer.Stop();
			return text;
		}
	}
}
