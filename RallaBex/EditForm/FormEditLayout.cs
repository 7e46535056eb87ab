/*
 * Edits one named layout, which is a set of display areas placed on a scaled preview of a chosen
 * virtual screen. The constructor applies colours and localized strings, picks or generates the
 * layout name, and calls Initialize, which builds one ViewInArea per stored entry on panelMain and
 * then selects a virtual screen so the preview is rescaled. Spinners and area drag events keep
 * each other in step, with the viewInAreaEvent flag stopping values the code writes itself from
 * being pushed back into the area. Notify tracks unsaved edits and enables Save. SaveData replaces
 * the stored entries with each area's AreaLayout and saves them under editName.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GalviRex;
using GalviRex.Data.LayoutsData;
using GalviRex.SystemSettings;
using GalviRex.Common;
using GalviRex.Generic;

namespace RallaBex.EditForm
{
    public partial class FormEditLayout : Form
    {
        /// <summary>
        /// Preview scales tried from largest to smallest when fitting the virtual screen into
        /// panelBase; the first one that fits is used.
        /// </summary>
        private float[]     virtualRatio    = new float[] { 1.00f, 0.75f, 0.50f, 0.25f };
        private Point       showLocation    = Point.Empty;
        private Size        showSize        = Size.Empty;
        /// <summary>
        /// Step counter for staggering new areas; GetAreaOffset advances it and wraps it back to 0
        /// after 15.
        /// </summary>
        private int         offsetNo        = 0;
        /// <summary>
        /// Name the layout is saved under; it follows every edit of textBoxName.
        /// </summary>
        private String      editName        = String.Empty;

        private Lordador_Data                      lordador_Data;
        private DataCollections<Layout>         dataCollections;
        private ContentCollections<Layout>      contentCollections;
        /// <summary>
        /// Kept in the same order as the cmbArea items and the toolSub_Remove drop-down items, so
        /// an index into one list is an index into the others.
        /// </summary>
        private List<ViewInArea>                areaList        = new List<ViewInArea>();
        private int                             areaSelectIndex = -1;
        /// <summary>
        /// Set while the code itself writes spinner values, so upd_Changed and UpdControlRefresh
        /// return at once instead of feeding those values back into an area.
        /// </summary>
        private bool                            viewInAreaEvent;
        /// <summary>
        /// True while there are unsaved changes; Notify keeps it equal to the Save button's Enabled
        /// state.
        /// </summary>
        private bool                            notify;
        /// <summary>
        /// Size in virtual-screen pixels; layout values are fractions of it, and UpdControlRefresh
        /// multiplies them by it for the spinners.
        /// </summary>
        private Size                            virtualSize;
        /// <summary>
        /// Size of the preview in panelMain pixels that each area is drawn against.
        /// </summary>
        private Size                            displaySize;
        /// <summary>
        /// Last number handed out by GetAreaNo; RefreshViewInArea resets it to the number of
        /// remaining areas.
        /// </summary>
        private int                             areaNo;

        #region FormEditLayout
        /// <summary>
        /// An empty EditName starts a new layout; Edit_Lordador_Data supplies the colours,
        /// localized strings, stored layouts and limits.
        /// </summary>
        public FormEditLayout(Point ShowLocation, Size ShowSize, String EditName, Lordador_Data Edit_Lordador_Data)
        {
            InitializeComponent();

            showLocation            = ShowLocation;
            showSize                = ShowSize;
            editName                = EditName;
            lordador_Data              = Edit_Lordador_Data;
            // Read here so NewName can be used below; SaveData and Initialize read LayoutData
            // again themselves.
            dataCollections         = lordador_Data.LayoutData;

            //  Make up a tool trip.
            ToolStripProfessionalRenderer  Renderer  = new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
            Renderer.RoundedEdges               = false;
            toolMain.Renderer                   = Renderer;
            toolSub.Renderer                    = Renderer;
            this.BackColor                      = lordador_Data.LordadorColor.FaceColor;
            panelMain.BackColor                 = lordador_Data.LordadorColor.BackColor;
            sts.BackColor                       = lordador_Data.LordadorColor.FaceColor;
            toolMain_Close.ForeColor            = lordador_Data.LordadorColor.ExitColor;

            // Manual placement so the caller's ShowLocation is used as given.
            StartPosition                       = FormStartPosition.Manual;
            this.Location                       = showLocation;
            this.Size                           = showSize;
            toolMain_Close.Text                 = lordador_Data.RmString("strClose");
            toolMain_Save.Text                  = lordador_Data.RmString("strSave");
            labelEditName.Text                  = lordador_Data.RmString("strLayoutName") + " " + lordador_Data.RmString("strName");
            toolSub_Add.Text                    = lordador_Data.RmString("strAdd");
            toolSub_Remove.Text                 = lordador_Data.RmString("strRemove");
            labelSelect.Text                    = lordador_Data.RmString("strDisplayArea") + " " + lordador_Data.RmString("strSelect");
            labelLeft.Text                      = lordador_Data.RmString("strLeft");
            labelTop.Text                       = lordador_Data.RmString("strTop");
            labelWidth.Text                     = lordador_Data.RmString("strWidth");
            labelHeight.Text                    = lordador_Data.RmString("strHeight");
            labelZOrder.Text                    = lordador_Data.RmString("strZOrder");

            labelVLeft.Text                     = lordador_Data.RmString("strLeft");
            labelVTop.Text                      = lordador_Data.RmString("strTop");
            labelVWidth.Text                    = lordador_Data.RmString("strWidth");
            labelVHeight.Text                   = lordador_Data.RmString("strHeight");
            checkBoxView.Text                   = lordador_Data.RmString("strView");

            // A new layout gets a default name passed through dataCollections.NewName, selected in
            // full so the first keystroke replaces it.
            if (editName == String.Empty)
            {
                editName                        = lordador_Data.RmString("strNewName") + " " + lordador_Data.RmString("strLayoutName");
                editName                        = dataCollections.NewName(editName);

                textBoxName.Text                = editName;
                textBoxName.SelectAll();
            }
            else
            {
                textBoxName.Text                = editName;
            }

            // Initiallize Process
            virtualSize                         = panelMain.Size;
            displaySize                         = panelMain.Size;
            // Both sizes start as panelMain's designer size so areas built in Initialize have
            // something to scale against; selecting a virtual screen at the end of Initialize
            // replaces both.
            Initialize();
        }

        /// <summary>
        /// Single place that sets the change flag and the Save button together.
        /// </summary>
        private void Notify(bool Mode)
        {
            notify                              = Mode;
            toolMain_Save.Enabled               = Mode;
        }

        private void FormEditLayout_Load(object sender, EventArgs e)
        {
            // Puts the mouse pointer on the centre of the Close button when the form opens.
            Cursor.Position                     = toolMain.PointToScreen(new Point(toolMain_Close.Width / 2, toolMain_Close.Height / 2));
            // Clears any change flag raised while setup filled the controls, so the form opens
            // with Save disabled.
            Notify(false);
        }
        #endregion

        #region Events
        /// <summary>
        /// ModifiedChanged fires only when Modified flips; resetting it to false lets the next
        /// keystroke fire again, so editName follows every edit.
        /// </summary>
        private void textBoxName_ModifiedChanged(object sender, EventArgs e)
        {
            editName                            = textBoxName.Text;
            Notify(true);

            textBoxName.Modified                = false;
        }

        /// <summary>
        /// Brings the chosen area to the front and shows its position and size in virtual pixels;
        /// the guard flag keeps upd_Changed from writing those values straight back.
        /// </summary>
        private void cmbArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            ViewInArea ViewArea                 = areaList[cmbArea.SelectedIndex];
            ViewArea.ToFront();
            Point areaPoint                     = ViewArea.VirtualAreaPoint();
            Size areaSize                       = ViewArea.VirtualAreaSize();

            viewInAreaEvent                     = true;
            updLeft.Value                       = areaPoint.X;
            updTop.Value                        = areaPoint.Y;
            updWidth.Value                      = areaSize.Width;
            updHeight.Value                     = areaSize.Height;
            viewInAreaEvent                     = false;
        }

        /// <summary>
        /// Applies all four spinners to the selected area as virtual-screen pixels, so editing one
        /// spinner also re-sends the other three.
        /// </summary>
        private void upd_Changed(object sender, EventArgs e)
        {
            if (viewInAreaEvent == true) return;

            ViewInArea ViewArea                 = areaList[cmbArea.SelectedIndex];
            ViewArea.AreaLocationChange(new Point((int)updLeft.Value, (int)updTop.Value));
            ViewArea.AreaSizeChange(new Size((int)updWidth.Value, (int)updHeight.Value));
            Notify(true);
        }

        /// <summary>
        /// Only marks the layout as changed.
        /// </summary>
        private void updOrder_Changed(object sender, EventArgs e)
        {
            Notify(true);
        }

        private void updView_Changed(object sender, EventArgs e)
        {
            if (viewInAreaEvent == true) return;

            Notify(true);
        }

        /// <summary>
        /// Rescales the preview for the chosen virtual screen. It finds the largest ratio that
        /// fits, sizes and centres panelMain inside panelBase, and shows the ratio in the status
        /// bar. It then gives every area the new virtual and display sizes. The combo index is used
        /// directly as an index into VirtualScreenList, because Initialize adds the items in that
        /// list's order.
        /// </summary>
        private void tooSub_cmbVirtualScreen_SelectedIndexChanged(object sender, EventArgs e)
        {
            VirtualScreens Screen               = lordador_Data.VirtualScreenList;
            VirtualScreens.VirtualScreen Data   = Screen.VirtualScreenList[toolSub_cmbVirtualScreen.SelectedIndex];
            virtualSize                         = Size.Empty;
            virtualSize                         = new Size(Data.Width, Data.Height);
            displaySize                         = panelBase.Size;
            // If no ratio fits, Ratio stays 1.00 and displaySize stays the whole panelBase.
            float Ratio                         = 1.00f;

            // Example: a 1920x1080 screen in a 1274x470 panelBase fails at 1.00 (1920 wide), 0.75
            // (1440x810) and 0.50 (960x540, 540 > 470). It fits at 0.25 (480x270).
            foreach (float VirtualRatio in virtualRatio)
            {
                int width                       = (int)((float)Data.Width * VirtualRatio);
                int height                      = (int)((float)Data.Height * VirtualRatio);

                if (width <= panelBase.Width && height <= panelBase.Height)
                {
                    displaySize                 = new Size(width, height);
                    Ratio                       = VirtualRatio;
                    break;
                }
            }

            panelMain.Size                      = displaySize;
            // Centres the preview; with the sizes above, the location is (637 - 240, 235 - 135) =
            // (397, 100).
            panelMain.Location                  = new Point(panelBase.Width / 2 - panelMain.Width / 2, panelBase.Height / 2 - panelMain.Height / 2);
            ViewSize(Ratio, Ratio);

            foreach (ViewInArea ViewInArea in areaList)
            {
                // Each area takes the chosen virtual screen as well as the preview size.
                ViewInArea.VirtualSize  = virtualSize;
                ViewInArea.DisplaySizeChange(displaySize);
            }
        }

        /// <summary>
        /// Adds an area half as wide and half as high as the virtual screen, at a staggered offset,
        /// with its Z-order equal to the current area count. GetAreaNo returns -1 at the limit,
        /// after a warning, and then nothing is added.
        /// </summary>
        private void toolSub_Add_Click(object sender, EventArgs e)
        {
            int iNo                             = GetAreaNo();

            if (iNo > 0)
            {
                SizeF AreaOffset = GetAreaOffset();

                ViewInArea NewArea              = AddViewInArea(iNo, 0.0f + (AreaOffset.Width), 0.0f + (AreaOffset.Height), 0.5f, 0.5f, areaList.Count);

                if (areaList.Count != 0)
                {
                    areaSelectIndex             = areaList.Count - 1;
                }
                else
                {
                    areaSelectIndex             = -1;
                }

                // Selecting the new last entry fires cmbArea_SelectedIndexChanged, which loads its
                // position and size into the spinners.
                cmbArea.SelectedIndex           = areaSelectIndex;

                // Update Control Refresh
                UpdControlRefresh(NewArea);
                if (panelSelect.Enabled == false)
                {
                    panelSelect.Enabled         = true;
                }

                NewArea.ToFront();
                Notify(true);
            }
        }

        /// <summary>
        /// Returns the stagger offset as fractions of the virtual screen, 30 virtual pixels per
        /// step. Example: with 1920x1080 and offsetNo 2 it gives 60/1920 = 0.03125 and 60/1080 ≈
        /// 0.0556. Sixteen calls return to offset 0.
        /// </summary>
        private SizeF GetAreaOffset()
        {
            SizeF AreaOffset = new SizeF((float)(offsetNo * 30) / virtualSize.Width, (float)(offsetNo * 30) / virtualSize.Height);

            offsetNo++;
            if (offsetNo >= 16) offsetNo = 0;

            return AreaOffset;
        }
        /// <summary>
        /// Removes the area chosen in the Remove drop-down after an OK/Cancel confirmation. The
        /// clicked item's position among the drop-down items is its index in areaList, because both
        /// lists are filled in the same order.
        /// </summary>
        private void toolSub_Remove_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            String strItemName                  = e.ClickedItem.Text;

            if (lordador_Data.MsgBox(this, strItemName + lordador_Data.RmString("strIsRemove") + "\r\n" + lordador_Data.RmString("strAreYouSure") + "\r\n\r\n(" + lordador_Data.RmString("strDANumberIsRenewed") + ")",
                Lordador_Data.LordadorButton.OKCancel, Lordador_Data.LordadorIcon.Question) == Lordador_Data.LordadorResult.OK)
            {
                int iTagNo                      = 0;

                // Compare Tag
                foreach (ToolStripItem Item in toolSub_Remove.DropDownItems)
                {
                    if (Item.Text == strItemName)
                    {
                        break;
                    }
                    iTagNo++;
                }

                ViewInArea tag                  = areaList[iTagNo];
                tag.RemoveArea();
                areaList.Remove(tag);

                // Refresh
                RefreshViewInArea();

                // Update Display
                if (areaList.Count == 0)
                {
                    viewInAreaEvent             = true;
                    updLeft.Value               = 0;
                    updTop.Value                = 0;
                    updWidth.Value              = 0;
                    updHeight.Value             = 0;
                    updOrder.Value              = 0;
                    checkBoxView.Checked        = false;
                    updViewLeft.Value           = 0;
                    updViewTop.Value            = 0;
                    updViewWidth.Value          = 0;
                    updViewHeight.Value         = 0;
                    panelSelect.Enabled         = false;
                    viewInAreaEvent             = false;
                }
                else
                {
                    // Otherwise the first area's values are shown, matching the first-item
                    // selection made by RefreshViewInArea.
                    UpdControlRefresh(areaList[0]);

                    if (panelSelect.Enabled == false)
                    {
                        panelSelect.Enabled     = true;
                    }
                }

                Notify(true);
            }
        }

        /// <summary>
        /// Maps the area's 1-based number to a combo index; this holds because numbers follow list
        /// order, which RefreshViewInArea restores after a removal.
        /// </summary>
        private void viewInArea_AreaActivate(Object sender)
        {
            ViewInArea viewInArea               = (ViewInArea)sender;
            cmbArea.SelectedIndex               = viewInArea.No - 1;
        }

        /// <summary>
        /// Mirrors a resize made on the preview into the width and height spinners. The local
        /// virtualSize is the area's own size and hides the field of the same name.
        /// </summary>
        private void viewInArea_AreaResize(Object sender)
        {
            ViewInArea viewInArea               = (ViewInArea)sender;
            Size virtualSize                    = viewInArea.VirtualAreaSize();

            viewInAreaEvent                     = true;
            updWidth.Value                      = virtualSize.Width;
            updHeight.Value                     = virtualSize.Height;
            viewInAreaEvent                     = false;

            Notify(true);
        }

        /// <summary>
        /// Mirrors a move made on the preview into the left and top spinners under the guard flag,
        /// then marks the layout changed.
        /// </summary>
        private void viewInArea_AreaMoving(Object sender)
        {
            ViewInArea viewInArea               = (ViewInArea)sender;
            Point virtualPoint                  = viewInArea.VirtualAreaPoint();

            viewInAreaEvent                     = true;
            updLeft.Value                       = virtualPoint.X;
            updTop.Value                        = virtualPoint.Y;
            viewInAreaEvent                     = false;

            Notify(true);
        }
        #endregion

        #region buttonClicked
        /// <summary>
        /// With unsaved changes, OK discards them and closes. Cancel tries to save instead and
        /// closes only if SaveData succeeds, so a refused save keeps the form open.
        /// </summary>
        private void toolMain_Close_Click(object sender, EventArgs e)
        {
            if (notify == true)
            {
                String Message = lordador_Data.RmString("strLayoutName") + " " + lordador_Data.RmString("strHasBeenChanged") + "\r\n" + lordador_Data.RmString("strDoYouEndWithoutPreserving");

                if (lordador_Data.MsgBox(this, Message, Lordador_Data.LordadorButton.OKCancel, Lordador_Data.LordadorIcon.Warning) == Lordador_Data.LordadorResult.OK)
                {
                    Close();
                }
                else
                {
                    if (SaveData() == true)
                    {
                        Close();
                    }
                }
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// The form closes only when the save succeeds; on failure SaveData has already shown its
        /// message.
        /// </summary>
        private void toolMain_Save_Click(object sender, EventArgs e)
        {
            if (SaveData() == true)
            {
                Close();
            }
        }
        #endregion

        #region SaveButtonMethods
        /// <summary>
        /// Returns true only after the layout is written. A new name is refused once the stored
        /// count has reached LayoutsMax. An existing name needs IsChange to allow it and a Yes to
        /// the overwrite question.
        /// </summary>
        private bool SaveData()
        {
            String Message                      = String.Empty;
            dataCollections                     = lordador_Data.LayoutData;

            // The limit applies only to a new name; overwriting an existing name adds no entry.
            if (lordador_Data.Mode.LayoutsMax <= dataCollections.ListName.Count && dataCollections.Inquire(editName) == null)
            {
                Message                         = lordador_Data.RmString("strUpperBounds");
                Message                         = Message + "\r\n" + lordador_Data.RmString("strPreserveCannotBeDone");
                lordador_Data.MsgBox(this, Message, Lordador_Data.LordadorButton.OK, Lordador_Data.LordadorIcon.Warning);
                return false;
            }

            // A null result means the name is new, and the entry is created first.
            contentCollections                  = dataCollections.Inquire(editName);

            if (contentCollections == null)
            {
                dataCollections.Create(editName, 10);
                contentCollections              = dataCollections.Inquire(editName);
            }
            else
            {
                LordadorAttribute attribute        = dataCollections.InquireAttribute(editName);

                if (lordador_Data.IsChange(attribute) == false)
                {
                    Message                     = lordador_Data.RmString("strPreserveCannotBeDone");
                    lordador_Data.MsgBox(this, Message, Lordador_Data.LordadorButton.OK, Lordador_Data.LordadorIcon.Warning);
                    return false;
                }

                Message                         = editName + " " + lordador_Data.RmString("strSameName") + "\r\n" + lordador_Data.RmString("strDoYouPreserveIt");

                if (lordador_Data.MsgBox(this, Message, Lordador_Data.LordadorButton.YesNo, Lordador_Data.LordadorIcon.Warning) == Lordador_Data.LordadorResult.No)
                {
                    return false;
                }
            }

            // Stored entries are replaced rather than merged, so areas removed in the form also
            // disappear from storage.
            if (contentCollections != null)
            {
                contentCollections.RemoveAll();
            }

            // Entries are written in areaList order, which is the display-area numbering.
            foreach (ViewInArea area in areaList)
            {
                contentCollections.Add(area.AreaLayout);
            }

            dataCollections.Save(editName);
            Notify(false);
            return true;
        }
        #endregion

        #region InitializeMethods
        /// <summary>
        /// Runs with the guard flag set so that filling controls during setup does not push values
        /// into areas.
        /// </summary>
        private void Initialize()
        {
            // Nothing Update
            viewInAreaEvent         = true;

            // Make up a dropdown list of TOOLSTRIPCOMBOBOX.
            VirtualScreens          virtualScreen = lordador_Data.VirtualScreenList;
            // One item per virtual screen, in list order, which
            // tooSub_cmbVirtualScreen_SelectedIndexChanged relies on when it indexes
            // VirtualScreenList.
            foreach(VirtualScreens.VirtualScreen Screen in virtualScreen.VirtualScreenList)
            {
                toolSub_cmbVirtualScreen.Items.Add("W:" + Screen.Width + " H:" + Screen.Height + " " + Screen.Name);
            }
            toolSub_Remove.DropDownItemClicked      += new ToolStripItemClickedEventHandler(toolSub_Remove_DropDownItemClicked);

            areaSelectIndex                         = -1;
            dataCollections                         = lordador_Data.LayoutData;
            contentCollections                      = dataCollections.Inquire(editName);

            if (contentCollections != null)
            {
                foreach (GalviRex.Data.LayoutsData.Layout lc in contentCollections.ContentList)
                {
                    // If there are more stored entries than DisplayaAreaMax allows, each extra one
                    // shows a warning and is skipped.
                    int iNo                         = GetAreaNo();

                    if (iNo > 0)
                    {
                        ViewInArea AddArea          = AddViewInArea(iNo, lc.Left, lc.Top, lc.Width, lc.Height, lc.ZOrder);

                        // View values are copied only for entries whose View flag is set.
                        if (lc.View == true)
                        {
                            AddArea.AreaLayout.ViewLeft     = lc.ViewLeft;
                            AddArea.AreaLayout.ViewTop      = lc.ViewTop;
                            AddArea.AreaLayout.ViewWidth    = lc.ViewWidth;
                            AddArea.AreaLayout.ViewHeight   = lc.ViewHeight;
                        }
                    }
                }
            }
            else
            {
                // With no stored layout, the spinners start at zero and the selection panel stays
                // disabled until an area is added.
                updLeft.Value               = 0;
                updTop.Value                = 0;
                updWidth.Value              = 0;
                updHeight.Value             = 0;
                updOrder.Value              = 0;
                checkBoxView.Checked        = false;
                updViewLeft.Value           = 0;
                updViewTop.Value            = 0;
                updViewWidth.Value          = 0;
                updViewHeight.Value         = 0;
                panelSelect.Enabled         = false;
            }

            viewInAreaEvent                 = false;

            if (areaList.Count != 0)
            {
                areaSelectIndex             = 0;
            }
            else
            {
                areaSelectIndex             = -1;
            }

            // Selects the third virtual-screen entry; its handler sets the real virtualSize and
            // displaySize and rescales every loaded area.
            toolSub_cmbVirtualScreen.SelectedIndex  = 2;
            // Selected after the rescale, so the spinners show the selected area.
            cmbArea.SelectedIndex                   = areaSelectIndex;
        }
        #endregion

        #region areaMethod
        /// <summary>
        /// Builds a Layout from fractional values and places a new ViewInArea on panelMain at the
        /// current sizes. It subscribes to the area's move, resize and activate events. It then
        /// adds the same label to the Remove drop-down and to cmbArea, keeping both aligned with
        /// areaList.
        /// </summary>
        private ViewInArea AddViewInArea(int No, float Left, float Top, float Width, float Height, int ZOrder)
        {
            Layout AddLayout                = new Layout(Left, Top, Width, Height, ZOrder);
            ViewInArea NewArea              = new ViewInArea(No, panelMain, AddLayout, virtualSize, displaySize, lordador_Data);

            NewArea.AreaMoving              += new AreaBoxMoving(viewInArea_AreaMoving);
            NewArea.AreaResize              += new AreaBoxResize(viewInArea_AreaResize);
            NewArea.AreaActivate            += new AreaBoxActivate(viewInArea_AreaActivate);
            areaList.Add(NewArea);
            toolSub_Remove.DropDownItems.Add(lordador_Data.RmString("strDisplayArea") +  NewArea.No.ToString());
            cmbArea.Items.Add(lordador_Data.RmString("strDisplayArea") +  NewArea.No.ToString());

            return NewArea;
        }

        /// <summary>
        /// Renumbers areas 1..n in list order and rebuilds both item lists. Example: removing area
        /// 2 of areas 1, 2 and 3 turns the old 3 into 2 and sets areaNo to 2, so the next Add gets
        /// 3.
        /// </summary>
        private void RefreshViewInArea()
        {
            int Count = 1;

            toolSub_Remove.DropDownItems.Clear();
            cmbArea.Items.Clear();
            foreach (ViewInArea Area in areaList)
            {
                Area.No                     = Count++;
                toolSub_Remove.DropDownItems.Add(lordador_Data.RmString("strDisplayArea") + Area.No.ToString());
                cmbArea.Items.Add(lordador_Data.RmString("strDisplayArea") + Area.No.ToString());
            }

            areaSelectIndex                 = 0;
            areaNo                          = 0;
            // With at least one area, the first is selected and areaNo becomes the area count;
            // with none it stays 0.
            if (1 <= cmbArea.Items.Count)
            {
                cmbArea.SelectedIndex       = areaSelectIndex;
                areaNo                      = cmbArea.Items.Count;
            }
        }

        /// <summary>
        /// Refuses when the next number would exceed DisplayaAreaMax. Example: with a maximum of 4
        /// and areaNo 4, 4 &lt; 5 shows a warning and returns -1. Otherwise it returns areaNo + 1
        /// and keeps it as the new last number.
        /// </summary>
        private int GetAreaNo()
        {
            if (lordador_Data.Mode.DisplayaAreaMax < (areaNo + 1))
            {
                lordador_Data.MsgBox(this, lordador_Data.RmString("strDisplayAreaCanNotBeMade"), Lordador_Data.LordadorButton.OK, Lordador_Data.LordadorIcon.Warning);
                return -1;
            }

            areaNo++;
            return areaNo;
        }
        #endregion

        #region displayMethod
        /// <summary>
        /// Shows an area's layout in virtual pixels; the int cast drops fractions, so Left 0.25 on
        /// a 1920 width shows 480. It does nothing while the guard flag is set.
        /// </summary>
        private void UpdControlRefresh(ViewInArea UpdViewInArea)
        {
            // Nothing Update
            if (viewInAreaEvent == true) return;

            // Update Control Refresh
            viewInAreaEvent             = true;
            Layout Lc                   = UpdViewInArea.AreaLayout;
            updLeft.Value               = (int)(Lc.Left * virtualSize.Width);
            updTop.Value                = (int)(Lc.Top * virtualSize.Height);
            updWidth.Value              = (int)(Lc.Width * virtualSize.Width);
            updHeight.Value             = (int)(Lc.Height * virtualSize.Height);

            checkBoxView.Checked        = Lc.View;
            if (checkBoxView.Checked == true)
            {
                updViewLeft.Value       = (int)(Lc.ViewLeft * virtualSize.Width);
                updViewTop.Value        = (int)(Lc.ViewTop * virtualSize.Height);
                updViewWidth.Value      = (int)(Lc.ViewWidth * virtualSize.Width);
                updViewHeight.Value     = (int)(Lc.ViewHeight * virtualSize.Height);
            }
            else
            {
                updViewLeft.Value       = 0;
                updViewTop.Value        = 0;
                updViewWidth.Value      = updWidth.Value;
                updViewHeight.Value     = updHeight.Value;
            }
            viewInAreaEvent             = false;
        }

        /// <summary>
        /// Shows both ratios to two decimals, for example "Ratio = W:0.25 H:0.25".
        /// </summary>
        private void ViewSize(float WidthRatio, float HeightRatio)
        {
            String Width                = String.Format("W:{0:F2}", WidthRatio);
            String Height               = String.Format(" H:{0:F2}", HeightRatio);
            sts_Size.Text               = "Ratio = " + Width + Height;
        }
        #endregion
    }
}
