/*
 * Shows the six ControlCenter values in a FormSettings table, one row each, and on OK writes them
 * back into the same LordadorControlCenterSettings object it was given. The constructor reads each
 * value into its control, and CopyBack, run by the base class's OK button, reads them out in the
 * same order.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GalviRex.SystemSettings
{
	/// <summary>
	/// Edits the six values a LordadorControlCenterSettings holds.
	/// </summary>
	public class FormControlCenterSettings : FormSettings
	{
		private LordadorControlCenterSettings controlCenterSettings;

		private NumericUpDown updServerPortNo, updClientPortNo, updClientReceiveWaitCount, updClientReceiveWaitTime,
			updClientReportTime;
		private TextBox textMapFilename;

		public FormControlCenterSettings(Form owner, Lordador_Data baseClass, LordadorControlCenterSettings lordadorControlCenterSettings)
			: base(owner, baseClass, "ControlCenter Settings", new Size(460, 260))
		{
			// Kept for CopyBack, so the dialog edits this instance in place.
			this.controlCenterSettings = lordadorControlCenterSettings;
			LordadorControlCenterSettings s = lordadorControlCenterSettings;

			// Port numbers are limited to 0..65535; a stored value outside a control's range makes
			// AddNumber throw.
			updServerPortNo = AddNumber("ServerPortNo", s.ServerPortNo, 0, 65535);
			updClientPortNo = AddNumber("ClientPortNo", s.ClientPortNo, 0, 65535);
			updClientReceiveWaitCount = AddNumber("ClientReceiveWaitCount", s.ClientReceiveWaitCount, 0, int.MaxValue);
			updClientReceiveWaitTime = AddNumber("ClientReceiveWaitTime", s.ClientReceiveWaitTime, 0, int.MaxValue);
			updClientReportTime = AddNumber("ClientReportTime", s.ClientReportTime, 0, int.MaxValue);
			textMapFilename = AddText("MapFilename", s.MapFilename);
		}

		protected override void CopyBack()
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
