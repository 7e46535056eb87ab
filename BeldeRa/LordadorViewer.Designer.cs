namespace BeldeRa
{
	public partial class LordadorViewer : global::System.ComponentModel.Component
	{
		private global::System.Windows.Forms.Timer timerInterval = null;

		private global::System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 表示開始イベント
		/// </summary>
		[global::System.ComponentModel.Description("表示開始イベント")]
		[global::System.ComponentModel.Category("LordadorViewer")]
		public event eventLordadorViewerPlay ViewerPlay
		{
			add
			{
				viewerPlay += value;
			}

			remove
			{
				viewerPlay -= value;
			}
		}

		/// <summary>
		/// 表示消滅イベント
		/// </summary>
		[global::System.ComponentModel.Description("表示消滅イベント")]
		[global::System.ComponentModel.Category("LordadorViewer")]
		public event eventLordadorViewerStop ViewerStop
		{
			add
			{
				viewerStop += value;
			}

			remove
			{
				viewerStop -= value;
			}
		}

		public LordadorViewer()
		{
			InitializeComponent();
		}

		public LordadorViewer(global::System.ComponentModel.IContainer container)
		{
			container.Add(this);

			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}

			// The interval timer is made by Create, outside the container.
			if (disposing && timerInterval != null)
			{
				timerInterval.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new global::System.ComponentModel.Container();
		}
	}
}
