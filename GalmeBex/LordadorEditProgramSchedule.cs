using System;
using System.ComponentModel;
using GalviRex;
using GalviRex.Data.ProgramSchedulesData;
using GalmeBex.EditForm;

namespace GalmeBex {
	[System.Drawing.ToolboxBitmap(typeof(LordadorEditProgramSchedule), "LordadorEditProgramSchedule.bmp")]
	public class LordadorEditProgramSchedule : System.ComponentModel.Component {
		private System.Drawing.Point showLocation = System.Drawing.Point.Empty;
		private System.Drawing.Size showSize = System.Drawing.Size.Empty;
		private String editName = String.Empty;

		Lordador_Data lordador_Data;
		private FormEditProgramSchedule formEditProgramSchedule;

		private System.ComponentModel.IContainer components;

		#region Variable Length Member Functions

		/// <summary>
		/// 番組表編集画面を表示します。
		/// </summary>
		/// <param name="form">親</param>
		/// <param name="ShowLocation">位置</param>
		/// <param name="ShowSize">サイズ</param>
		/// <param name="Edit_Lordador_Data">Lordador_Data</param>
		public void ShowForm(System.Windows.Forms.Form form,
			System.Drawing.Point ShowLocation, System.Drawing.Size ShowSize,
			String EditName,
			GalviRex.Lordador_Data Edit_Lordador_Data) {
			// Each call stores its arguments and hands them to a new dialog, so nothing from an
			// earlier call is reused.
			showLocation = ShowLocation;
			showSize = ShowSize;
			editName = EditName;
			lordador_Data = Edit_Lordador_Data;

			formEditProgramSchedule = new FormEditProgramSchedule(showLocation, showSize, editName, lordador_Data);
			// Blocks until the dialog closes. The dialog is disposed and the reference dropped
			// afterwards, so no form is held between calls.
			formEditProgramSchedule.ShowDialog(form);
			formEditProgramSchedule.Dispose();
			formEditProgramSchedule = null;
		}
		#endregion

		#region コンポーネント デザイナで生成されたコード

		public LordadorEditProgramSchedule()
			: base() {
			//
			// Windows フォーム デザイナ のサポートに必要です。
			//
			InitializeComponent();
		}
		/// <summary>
		/// Adding this component to the container lets the container dispose it along with itself.
		/// </summary>
		public LordadorEditProgramSchedule(System.ComponentModel.IContainer container)
			: base() {
			//
			// Windows フォーム デザイナ のサポートに必要です。
			//
			container.Add(this);
			InitializeComponent();
		}

		/// <summary> 
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			components = new System.ComponentModel.Container();
		}
		#endregion

		#endregion
	}
}
