/*
 * Provides the base dialog for the settings editors. Subclasses call AddCheck, AddNumber or
 * AddText in their constructors and keep the returned control; each call adds a label and its
 * control as one row of a two-column table. The OK button and the Enter key run CopyBack before
 * the dialog returns OK, while Cancel and Escape return Cancel without calling it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalviRex.SystemSettings
{
	/// <summary>
	/// A settings dialog: a table of named values over OK and Cancel. OK calls CopyBack, which
	/// copies the values into the settings object; the caller saves. Cancel leaves it as it was.
	/// </summary>
	public abstract class FormSettings : Form
	{
		private TableLayoutPanel table = new TableLayoutPanel();

		protected FormSettings(Form owner, Lordador_Data baseClass, string title, Size clientSize)
		{
			this.Text = title;
			this.BackColor = baseClass.LordadorColor.FaceColor;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ControlBox = false;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = clientSize;

			// Two columns make each AddRow label and control pair fill exactly one row, and
			// AutoScroll lets long lists, such as the media player's, scroll.
			table.ColumnCount = 2;
			table.AutoScroll = true;
			table.Dock = DockStyle.Fill;

			Button buttonOK = new Button();
			buttonOK.Text = baseClass.RmString("strMsgBoxOK");
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.Click += delegate { CopyBack(); };
			Button buttonCancel = new Button();
			buttonCancel.Text = baseClass.RmString("strMsgBoxCancel");
			buttonCancel.DialogResult = DialogResult.Cancel;
			FlowLayoutPanel buttons = new FlowLayoutPanel();
			buttons.FlowDirection = FlowDirection.RightToLeft;
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 40;
			buttons.Controls.Add(buttonCancel);
			buttons.Controls.Add(buttonOK);
			this.AcceptButton = buttonOK;
			this.CancelButton = buttonCancel;

			// The Fill table is added before the bottom-docked buttons so that the buttons take
			// their strip first and the table fills only the rest.
			this.Controls.Add(table);
			this.Controls.Add(buttons);

			if (owner != null)
			{
				owner.AddOwnedForm(this);
			}
		}

		protected abstract void CopyBack();

		protected void AddRow(string name, Control control)
		{
			Label label = new Label();
			label.Text = name;
			label.AutoSize = true;
			label.Anchor = AnchorStyles.Left;
			control.Anchor = AnchorStyles.Left;
			table.Controls.Add(label);
			table.Controls.Add(control);
		}

		protected CheckBox AddCheck(string name, bool value)
		{
			CheckBox check = new CheckBox();
			check.Checked = value;
			AddRow(name, check);
			return check;
		}

		protected NumericUpDown AddNumber(string name, int value, int min, int max)
		{
			NumericUpDown upd = new NumericUpDown();
			// Minimum and Maximum are set before Value because NumericUpDown rejects a Value
			// outside its current range; a stored value outside min..max still throws here.
			upd.Minimum = min;
			upd.Maximum = max;
			upd.Value = value;
			AddRow(name, upd);
			return upd;
		}

		protected TextBox AddText(string name, string value)
		{
			TextBox text = new TextBox();
			text.Width = 200;
			text.Text = value;
			AddRow(name, text);
			return text;
		}
	}
}
