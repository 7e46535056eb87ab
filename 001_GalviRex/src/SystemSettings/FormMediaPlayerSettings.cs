using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalviRex.SystemSettings.FormSystemSettings
{
	/// <summary>
	/// Edits the values a LordadorMediaPlayerSettings holds. OK copies them back into it (the caller saves);
	/// Cancel leaves it as it was.
	/// </summary>
	public class FormMediaPlayerSettings : Form
	{
		private LordadorMediaPlayerSettings mediaPlayerSettings;
		private TableLayoutPanel table;

		private CheckBox checkInitialSchedule, checkPunctual, checkFade, checkMultiMediaTimer, checkUsualUpdate,
			checkTouchPanel, checkCATopLeft, checkCABottomLeft, checkCATopRight, checkCABottomRight,
			checkViewEditPanel, checkViewControlPanel, checkConnectsControlCenter, checkMobileLordadorEnable;
		private NumericUpDown updFadeInInterval, updFadeOutInterval, updTelopSpeed, updTelopDotSkip, updReturnTime,
			updPortNo, updMobileLordadorPortNo;
		private ComboBox comboOpenObjectType;
		private TextBox textHostName;

		public FormMediaPlayerSettings(Form owner, Lordador_Data baseClass, LordadorMediaPlayerSettings lordadorMediaPlayerSettings)
		{
			this.mediaPlayerSettings = lordadorMediaPlayerSettings;
			LordadorMediaPlayerSettings s = lordadorMediaPlayerSettings;

			this.Text = "MediaPlayer Settings";
			this.BackColor = baseClass.LordadorColor.FaceColor;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.ControlBox = false;
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.ClientSize = new Size(460, 600);

			table = new TableLayoutPanel();
			table.ColumnCount = 2;
			table.AutoScroll = true;
			table.Dock = DockStyle.Fill;

			checkInitialSchedule = AddCheck("InitialSchedule", s.InitialSchedule);
			checkPunctual = AddCheck("Punctual", s.Punctual);
			checkFade = AddCheck("Fade", s.Fade);
			updFadeInInterval = AddNumber("FadeInInterval", s.FadeInInterval, 0, int.MaxValue);
			updFadeOutInterval = AddNumber("FadeOutInterval", s.FadeOutInterval, 0, int.MaxValue);
			// The telop timer interval in ms; a WinForms Timer refuses 0.
			updTelopSpeed = AddNumber("TelopSpeed", s.TelopSpeed, 1, int.MaxValue);
			updTelopDotSkip = AddNumber("TelopDotSkip", s.TelopDotSkip, 0, int.MaxValue);
			checkMultiMediaTimer = AddCheck("MultiMediaTimer", s.MultiMediaTimer);
			checkUsualUpdate = AddCheck("UsualUpdate", s.UsualUpdate);
			checkTouchPanel = AddCheck("TouchPanel", s.TouchPanel);
			checkCATopLeft = AddCheck("CATopLeft", s.CATopLeft);
			checkCABottomLeft = AddCheck("CABottomLeft", s.CABottomLeft);
			checkCATopRight = AddCheck("CATopRight", s.CATopRight);
			checkCABottomRight = AddCheck("CABottomRight", s.CABottomRight);
			updReturnTime = AddNumber("ReturnTime", s.ReturnTime, 0, int.MaxValue);
			checkViewEditPanel = AddCheck("ViewEditPanel", s.ViewEditPanel);
			checkViewControlPanel = AddCheck("ViewControlPanel", s.ViewControlPanel);

			comboOpenObjectType = new ComboBox();
			comboOpenObjectType.DropDownStyle = ComboBoxStyle.DropDownList;
			comboOpenObjectType.Items.AddRange(Enum.GetValues(typeof(Lordador_Data.LordadorObjectType)).Cast<object>().Distinct().ToArray());
			comboOpenObjectType.SelectedItem = s.OpenObjectType;
			AddRow("OpenObjectType", comboOpenObjectType);

			checkConnectsControlCenter = AddCheck("ConnectsControlCenter", s.ConnectsControlCenter);
			updPortNo = AddNumber("PortNo", s.PortNo, 0, 65535);
			textHostName = new TextBox();
			textHostName.Width = 200;
			textHostName.Text = s.HostName;
			AddRow("HostName", textHostName);
			checkMobileLordadorEnable = AddCheck("MobileLordadorEnable", s.MobileLordadorEnable);
			updMobileLordadorPortNo = AddNumber("MobileLordadorPortNo", s.MobileLordadorPortNo, 0, 65535);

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

		private CheckBox AddCheck(string name, bool value)
		{
			CheckBox check = new CheckBox();
			check.Checked = value;
			AddRow(name, check);
			return check;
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
			LordadorMediaPlayerSettings s = mediaPlayerSettings;
			s.InitialSchedule = checkInitialSchedule.Checked;
			s.Punctual = checkPunctual.Checked;
			s.Fade = checkFade.Checked;
			s.FadeInInterval = (int)updFadeInInterval.Value;
			s.FadeOutInterval = (int)updFadeOutInterval.Value;
			s.TelopSpeed = (int)updTelopSpeed.Value;
			s.TelopDotSkip = (int)updTelopDotSkip.Value;
			s.MultiMediaTimer = checkMultiMediaTimer.Checked;
			s.UsualUpdate = checkUsualUpdate.Checked;
			s.TouchPanel = checkTouchPanel.Checked;
			s.CATopLeft = checkCATopLeft.Checked;
			s.CABottomLeft = checkCABottomLeft.Checked;
			s.CATopRight = checkCATopRight.Checked;
			s.CABottomRight = checkCABottomRight.Checked;
			s.ReturnTime = (int)updReturnTime.Value;
			s.ViewEditPanel = checkViewEditPanel.Checked;
			s.ViewControlPanel = checkViewControlPanel.Checked;
			if (comboOpenObjectType.SelectedItem != null)
			{
				s.OpenObjectType = (Lordador_Data.LordadorObjectType)comboOpenObjectType.SelectedItem;
			}
			s.ConnectsControlCenter = checkConnectsControlCenter.Checked;
			s.PortNo = (int)updPortNo.Value;
			s.HostName = textHostName.Text;
			s.MobileLordadorEnable = checkMobileLordadorEnable.Checked;
			s.MobileLordadorPortNo = (int)updMobileLordadorPortNo.Value;
		}
	}
}
