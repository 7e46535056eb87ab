/*
 * Shows the media player values in a FormSettings table in a fixed order, and on OK copies every
 * control back into the LordadorMediaPlayerSettings object passed in. Check boxes carry the flags,
 * number boxes the intervals and ports, a drop-down list the object type, and a text box the host
 * name.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GalviRex.SystemSettings.FormSystemSettings
{
	/// <summary>
	/// Edits the values a LordadorMediaPlayerSettings holds.
	/// </summary>
	public class FormMediaPlayerSettings : FormSettings
	{
		/// <summary>
		/// CopyBack writes into this same instance, so changes reach the caller's object only
		/// through OK.
		/// </summary>
		private LordadorMediaPlayerSettings mediaPlayerSettings;

		private CheckBox checkInitialSchedule, checkPunctual, checkFade, checkMultiMediaTimer, checkUsualUpdate,
			checkTouchPanel, checkCATopLeft, checkCABottomLeft, checkCATopRight, checkCABottomRight,
			checkViewEditPanel, checkViewControlPanel, checkConnectsControlCenter, checkMobileLordadorEnable;
		private NumericUpDown updFadeInInterval, updFadeOutInterval, updTelopSpeed, updTelopDotSkip, updReturnTime,
			updPortNo, updMobileLordadorPortNo;
		private ComboBox comboOpenObjectType;
		private TextBox textHostName;

		public FormMediaPlayerSettings(Form owner, Lordador_Data baseClass, LordadorMediaPlayerSettings lordadorMediaPlayerSettings)
			: base(owner, baseClass, "MediaPlayer Settings", new Size(460, 600))
		{
			this.mediaPlayerSettings = lordadorMediaPlayerSettings;
			LordadorMediaPlayerSettings s = lordadorMediaPlayerSettings;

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

			// Built by hand because FormSettings has no helper for lists; DropDownList keeps the
			// user to the listed values.
			comboOpenObjectType = new ComboBox();
			comboOpenObjectType.DropDownStyle = ComboBoxStyle.DropDownList;
			// Enum.GetValues returns one entry per named member, so two names sharing a value
			// would list that value twice; Distinct compares the boxed enums by value and keeps
			// one.
			comboOpenObjectType.Items.AddRange(Enum.GetValues(typeof(Lordador_Data.LordadorObjectType)).Cast<object>().Distinct().ToArray());
			// The stored type is matched against the items by value; if it is not among them, the
			// list shows no selection and CopyBack then keeps the stored value.
			comboOpenObjectType.SelectedItem = s.OpenObjectType;
			AddRow("OpenObjectType", comboOpenObjectType);

			// ConnectsControlCenter, PortNo and HostName decide whether, and where, a player
			// registers with a ControlCenter when the network starts.
			checkConnectsControlCenter = AddCheck("ConnectsControlCenter", s.ConnectsControlCenter);
			// Both ports are limited to 0..65535.
			updPortNo = AddNumber("PortNo", s.PortNo, 0, 65535);
			textHostName = AddText("HostName", s.HostName);
			checkMobileLordadorEnable = AddCheck("MobileLordadorEnable", s.MobileLordadorEnable);
			updMobileLordadorPortNo = AddNumber("MobileLordadorPortNo", s.MobileLordadorPortNo, 0, 65535);
		}

		protected override void CopyBack()
		{
			LordadorMediaPlayerSettings s = mediaPlayerSettings;
			s.InitialSchedule = checkInitialSchedule.Checked;
			s.Punctual = checkPunctual.Checked;
			s.Fade = checkFade.Checked;
			// Each decimal cast fits in int, because every number box's range lies within
			// 0..int.MaxValue.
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
			// Null only when nothing was selected, as when the stored type matched no item; the
			// old value then stands.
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
