using System;
using System.Drawing;
using System.Windows.Forms;
using GalviRex;

namespace SelviVio.PanelForm
{
	/// <summary>
	/// 配信ダイアログ
	/// Shows the object about to be distributed. Start raises CopyStart, and the panel then copies
	/// in its background worker and closes this dialog when the copy ends. Cancel closes it before
	/// anything is copied.
	/// </summary>
	public class FormDistribute : Form
	{
		public event eventDistributeCopyStart CopyStart;

		private Lordador_Data lordador_Data;

		//
		//コンストラクタ
		//
		public FormDistribute(Form owner, Lordador_Data data, string selectedName, Lordador_Data.LordadorObjectType objectType)
		{
			lordador_Data = data;

			InitializeComponent();

			this.BackColor = lordador_Data.LordadorColor.FaceColor;
			labelMyNameIs.Text = lordador_Data.RmString("strDistribute");
			labelType.Text = lordador_Data.GetObjectName(objectType);
			labelName.Text = selectedName;
			buttonStart.Text = lordador_Data.RmString("strDistribute");
			buttonCancel.Text = lordador_Data.RmString("strMsgBoxCancel");

			// The panel is TopMost, so the dialog is too, centred over it.
			this.TopMost = true;
			if (owner != null)
			{
				this.Font = owner.Font;
				labelMyNameIs.Font = new Font(owner.Font, FontStyle.Bold);
				this.Location = new Point(owner.Left + (owner.Width - Width) / 2, owner.Top + (owner.Height - Height) / 2);
			}
		}

		#region 状態表示

		/// <summary>
		/// Step status; called from the panel's background worker.
		/// </summary>
		public void SetStatus(string status)
		{
			if (InvokeRequired)
			{
				Invoke(new Action<string>(SetStatus), status);
				return;
			}
			labelStatus.Text = status;
		}

		/// <summary>
		/// Copy status from the display data; called from the panel's background worker.
		/// </summary>
		public void SetStatusCopy(string status)
		{
			if (InvokeRequired)
			{
				Invoke(new Action<string>(SetStatusCopy), status);
				return;
			}
			labelStatusCopy.Text = status;
		}

		#endregion

		private void buttonStart_Click(object sender, EventArgs e)
		{
			// Nothing cancels a copy once started, so both buttons stay off until the panel
			// closes the dialog.
			buttonStart.Enabled = false;
			buttonCancel.Enabled = false;
			this.Cursor = Cursors.WaitCursor;
			if (CopyStart != null)
			{
				CopyStart(this);
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			Close();
		}

		#region フォーム部品

		private Label labelMyNameIs;
		private Label labelType;
		private Label labelName;
		private Label labelStatus;
		private Label labelStatusCopy;
		private Button buttonStart;
		private Button buttonCancel;

		private void InitializeComponent()
		{
			this.labelMyNameIs = new Label();
			this.labelType = new Label();
			this.labelName = new Label();
			this.labelStatus = new Label();
			this.labelStatusCopy = new Label();
			this.buttonStart = new Button();
			this.buttonCancel = new Button();
			this.SuspendLayout();
			// 
			// labelMyNameIs
			// 
			this.labelMyNameIs.Location = new Point(0, 0);
			this.labelMyNameIs.Size = new Size(560, 30);
			// 
			// labelType
			// 
			this.labelType.Location = new Point(12, 42);
			this.labelType.Size = new Size(536, 30);
			this.labelType.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelName
			// 
			this.labelName.BorderStyle = BorderStyle.FixedSingle;
			this.labelName.Location = new Point(12, 76);
			this.labelName.Size = new Size(536, 30);
			this.labelName.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelStatus
			// 
			this.labelStatus.Location = new Point(12, 118);
			this.labelStatus.Size = new Size(536, 30);
			this.labelStatus.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// labelStatusCopy
			// 
			this.labelStatusCopy.AutoEllipsis = true;
			this.labelStatusCopy.Location = new Point(12, 152);
			this.labelStatusCopy.Size = new Size(536, 30);
			this.labelStatusCopy.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// buttonStart
			// 
			this.buttonStart.Location = new Point(276, 196);
			this.buttonStart.Size = new Size(132, 40);
			this.buttonStart.Click += new EventHandler(this.buttonStart_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new Point(416, 196);
			this.buttonCancel.Size = new Size(132, 40);
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			// 
			// FormDistribute
			// 
			this.ClientSize = new Size(560, 248);
			this.Controls.Add(this.labelMyNameIs);
			this.Controls.Add(this.labelType);
			this.Controls.Add(this.labelName);
			this.Controls.Add(this.labelStatus);
			this.Controls.Add(this.labelStatusCopy);
			this.Controls.Add(this.buttonStart);
			this.Controls.Add(this.buttonCancel);
			this.ControlBox = false;
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "FormDistribute";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.ResumeLayout(false);
		}

		#endregion
	}
}
