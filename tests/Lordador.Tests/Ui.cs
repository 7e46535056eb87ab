using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Lordador.Tests
{
	/// <summary>
	/// Acts on a modal window once it is open, as its user would.
	/// </summary>
	static class Ui
	{
		public static void WhenOpen<T>(Action<T> act) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate
			{
				foreach (Form form in Application.OpenForms)
				{
					T found = form as T;
					if (found != null && found.Visible)
					{
						timer.Stop();
						act(found);
						return;
					}
				}
			};
			timer.Start();
		}

		/// <summary>
		/// Lets the program run (timers, events) until the condition holds or the time is up.
		/// </summary>
		public static bool Until(Func<bool> condition, int seconds)
		{
			DateTime end = DateTime.Now.AddSeconds(seconds);
			while (!condition())
			{
				if (DateTime.Now > end) return false;
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			return true;
		}

		public static T Find<T>(Control owner, string name) where T : Control
		{
			return (T)owner.Controls.Find(name, true)[0];
		}

		public static IEnumerable<Control> All(Control owner)
		{
			foreach (Control child in owner.Controls)
			{
				yield return child;
				foreach (Control grandChild in All(child)) yield return grandChild;
			}
		}

		/// <summary>
		/// The image file a visible picture of the window shows, or null.
		/// </summary>
		public static string ShownImage(Control form)
		{
			foreach (Control control in All(form))
			{
				PictureBox picture = control as PictureBox;
				if (picture != null && picture.Visible) return picture.ImageLocation;
			}
			return null;
		}

		public static void Click(Control owner, string name)
		{
			Find<Button>(owner, name).PerformClick();
		}

		/// <summary>
		/// Raises a protected On... event method of a control, as the window system would.
		/// </summary>
		public static void Raise(Control control, string method, EventArgs e)
		{
			typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
		}
	}
}
