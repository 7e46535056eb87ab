using System;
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

		public static T Find<T>(Control owner, string name) where T : Control
		{
			return (T)owner.Controls.Find(name, true)[0];
		}

		public static void Click(Control owner, string name)
		{
			Find<Button>(owner, name).PerformClick();
		}
	}
}
