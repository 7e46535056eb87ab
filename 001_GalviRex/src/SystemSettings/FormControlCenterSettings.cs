using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalviRex.SystemSettings
{
	/// <summary>
	/// Edits the six values a LordadorControlCenterSettings holds. OK copies them back into it;
	/// the caller saves. Cancel leaves it as it was.
	/// </summary>
	public class FormControlCenterSettings : Form
	{
		private LordadorControlCenterSettings controlCenterSettings;
		private TableLayoutPanel table;

		private NumericUpDown updServerPortNo, updClientPortNo, updClientReceiveWaitCount, updClientReceiveWaitTime,
			updClientReportTime;
		private TextBox textMapFilename;

		public FormControlCenterSettings(Form owner, Lordador_Data baseClass, LordadorControlCenterSettings lordadorControlCenterSettings)
		{
			this.controlCenterSettings = lordadorControlCenterSettings;
			LordadorControlCenterSettings s = lordadorControlCenterSettings;

			this.Text = "ControlCenter Settings";
			this.BackColor = baseClass.LordadorColor.FaceColor;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ControlBox = false;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(460, 260);

			table = new TableLayoutPanel();
			table.ColumnCount = 2;
			table.AutoScroll = true;
			table.Dock = DockStyle.Fill;

			updServerPortNo = AddNumber("ServerPortNo", s.ServerPortNo, 0, 65535);
			updClientPortNo = AddNumber("ClientPortNo", s.ClientPortNo, 0, 65535);
			updClientReceiveWaitCount = AddNumber("ClientReceiveWaitCount", s.ClientReceiveWaitCount, 0, int.MaxValue);
			updClientReceiveWaitTime = AddNumber("ClientReceiveWaitTime", s.ClientReceiveWaitTime, 0, int.MaxValue);
			updClientReportTime = AddNumber("ClientReportTime", s.ClientReportTime, 0, int.MaxValue);
			textMapFilename = new TextBox();
			textMapFilename.Width = 200;
			textMapFilename.Text = s.MapFilename;
			AddRow("MapFilename", textMapFilename);

			Button buttonOK = new Button();
			buttonOK.Text = baseClass.RmString("strMsgBoxOK");
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.Click += new EventHandler(buttonOK_Click);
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

			this.Controls.Add(table);
			this.Controls.Add(buttons);

			// A null owner is allowed. The dialog is then simply not owned.
			if (owner != null)
			{
				owner.AddOwnedForm(this);
			}
		}

		private void AddRow(string name, Control control)
		{
			Label label = new Label();
			label.Text = name;
			label.AutoSize = true;
			label.Anchor = AnchorStyles.Left;
			control.Anchor = AnchorStyles.Left;
			table.Controls.Add(label);
			table.Controls.Add(control);
		}

		private NumericUpDown AddNumber(string name, int value, int min, int max)
		{
			NumericUpDown upd = new NumericUpDown();
			upd.Minimum = min;
			upd.Maximum = max;
			upd.Value = value;
			AddRow(name, upd);
			return upd;
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			LordadorControlCenterSettings s = controlCenterSettings;
			s.ServerPortNo = (int)updServerPortNo.Value;
			s.ClientPortNo = (int)updClientPortNo.Value;
			s.ClientReceiveWaitCount = (int)updClientReceiveWaitCount.Value;
			s.ClientReceiveWaitTime = (int)updClientReceiveWaitTime.Value;
			s.ClientReportTime = (int)updClientReportTime.Value;
			s.MapFilename = textMapFilename.Text;
		}
	}
}
