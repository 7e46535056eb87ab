/*
 * Shows a modal program editor. ShowForm stores the given position, size, name and Lordador_Data
 * in fields, builds a FormEditProgram from them, shows it over the owner form, then disposes it.
 */
using GalviRex;
using GalleTec.EditForm;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GalleTec
{
	[ToolboxBitmap(typeof(LordadorEditProgram), "LordadorEditProgram.bmp")]
	public partial class LordadorEditProgram : Component
	{
		private Point showLocation = Point.Empty;
		private Size showSize = Size.Empty;
		private string editName = string.Empty;
		private Lordador_Data lordador_Data;
		private FormEditProgram formEditProgram;

		public LordadorEditProgram()
		{
			InitializeComponent();
		}

		public LordadorEditProgram(IContainer container)
		{
			// Adding itself to the container lets the container dispose this component along with
			// its owner.
			container.Add(this);

			InitializeComponent();
		}

		public void ShowForm(Form form, Point ShowLocation, Size ShowSize, string EditName, Lordador_Data Edit_Lordador_Data)
		{
			showLocation = ShowLocation;
			showSize = ShowSize;
			editName = EditName;
			lordador_Data = Edit_Lordador_Data;

			formEditProgram = new FormEditProgram(showLocation, showSize, editName, lordador_Data);
			// ShowDialog blocks until the editor closes, and a form shown modally is not disposed
			// on close, hence the explicit Dispose.
			formEditProgram.ShowDialog(form);
			formEditProgram.Dispose();
			formEditProgram = null;
		}
	}
}
