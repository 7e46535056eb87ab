/*
 * A designer component opens FormEditWeekSchedule as a modal dialog owned by a caller's form.
 * ShowForm keeps its arguments, builds a new dialog from them, blocks until the dialog closes, and
 * then drops its reference.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SyreVex.EditForm;
using GalviRex;


namespace SyreVex
{
    [System.Drawing.ToolboxBitmap(typeof(SyreVex.LordadorEditWeekSchedule), "LordadorEditWeekSchedule.bmp")]
    public partial class LordadorEditWeekSchedule : System.ComponentModel.Component
    {
        private System.Drawing.Point showLocation = System.Drawing.Point.Empty;
        private System.Drawing.Size showSize = System.Drawing.Size.Empty;
        private string editName = string.Empty;

        private GalviRex.Lordador_Data lordador_Data;

        private FormEditWeekSchedule formEditWeekSchedule;


        public LordadorEditWeekSchedule()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding itself to the container ties this component's disposal to the container's.
        /// </summary>
        public LordadorEditWeekSchedule(System.ComponentModel.IContainer container)
        {
            ///
            /// Required for Windows.Forms Class Composition Designer support
            ///
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// 編集ウィンドウ表示
        /// </summary>
        /// <param name="form"></param>
        /// <param name="ShowLocation"></param>
        /// <param name="ShowSize"></param>
        /// <param name="EditName"></param>
        /// <param name="Edit_Lordador_Data"></param>
        public void ShowForm(Form form, Point ShowLocation, Size ShowSize, string EditName, Lordador_Data Edit_Lordador_Data)
        {
            showLocation = ShowLocation;
            showSize = ShowSize;
            editName = EditName;
            lordador_Data = Edit_Lordador_Data;

            // Each call builds a new form, so every dialog starts from the name and data passed in
            // that call.
            formEditWeekSchedule = new FormEditWeekSchedule(showLocation, showSize, editName, lordador_Data);

            formEditWeekSchedule.ShowDialog(form);

            // ShowDialog returns only after the dialog closes, so clearing the field here leaves
            // no reference to a closed form.
            formEditWeekSchedule = null;
        }
    }
}
