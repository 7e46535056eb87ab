using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using GalviRex;
using GarsaTor;
using static GarsaTor.LordadorStackImage;

namespace LordadorStackViewerLib {
	/// <summary>
	/// The user closed the viewer window. The window is only hidden; Close destroys it.
	/// </summary>
	public delegate void eventStackViewerClosed(object sender);

	/// <summary>
	/// A floating window listing the web or image stock of a Lordador_Data, newest first, one row
	/// per item: thumbnail, title and name (the address or path). The list follows the stock's
	/// StackChanged. An item dragged out of it carries its I_Stack with DragDropEffects.Copy.
	/// </summary>
	public class LordadorStackViewer : Component {
		public enum ObjectMode {
			Web,
			Image
		}

		public event eventStackViewerClosed StackViewerClosed;

		private Form form;
		private ListView listView;
		private ImageList imageList;
		private LordadorStackImage stock;

		public LordadorStackViewer() {
		}

		public LordadorStackViewer(IContainer container) {
			container.Add(this);
		}

		/// <summary>
		/// Shows the stock of the mode at location (screen coordinates). The window is built on
		/// the first call and reused until Close.
		/// </summary>
		public void Show(ObjectMode mode, Lordador_Data lordador_Data, Point location) {
			if(form == null) {
				imageList = new ImageList();
				imageList.ColorDepth = ColorDepth.Depth32Bit;
				imageList.ImageSize = new Size(64, 48);
				listView = new ListView();
				listView.Dock = DockStyle.Fill;
				listView.View = View.Details;
				listView.HeaderStyle = ColumnHeaderStyle.None;
				listView.FullRowSelect = true;
				listView.MultiSelect = false;
				listView.SmallImageList = imageList;
				listView.Columns.Add(string.Empty, 200);
				listView.Columns.Add(string.Empty, 300);
				listView.BackColor = lordador_Data.LordadorColor.FaceColor;
				listView.ItemDrag += new ItemDragEventHandler(listView_ItemDrag);
				form = new Form();
				form.FormBorderStyle = FormBorderStyle.SizableToolWindow;
				form.ShowInTaskbar = false;
				form.TopMost = true;
				form.StartPosition = FormStartPosition.Manual;
				form.Size = new Size(520, 400);
				form.Controls.Add(listView);
				form.FormClosing += new FormClosingEventHandler(form_FormClosing);
			}
			LordadorStackImage modeStock = (mode == ObjectMode.Web) ? lordador_Data.WebStock : lordador_Data.ImageStock;
			if(stock != modeStock) {
				if(stock != null) {
					stock.StackChanged -= new LordadorStackImageStackChanged(stock_StackChanged);
				}
				stock = modeStock;
				stock.StackChanged += new LordadorStackImageStackChanged(stock_StackChanged);
			}
			form.Text = lordador_Data.RmString((mode == ObjectMode.Web) ? "strWebStockRoom" : "strImageStockRoom");
			form.Location = location;
			Refresh();
			form.Show();
		}

		public void Hide() {
			if(form != null) {
				form.Hide();
			}
		}

		/// <summary>
		/// Destroys the window and stops following the stock.
		/// </summary>
		public void Close() {
			if(stock != null) {
				stock.StackChanged -= new LordadorStackImageStackChanged(stock_StackChanged);
				stock = null;
			}
			if(form != null) {
				form.Dispose();
				imageList.Dispose();
				form = null;
			}
		}

		/// <summary>
		/// Where the window is now, or Point.Empty when there is none.
		/// </summary>
		public Point GetLocation() {
			return (form == null) ? Point.Empty : form.Location;
		}

		/// <summary>
		/// Re-reads the stock into the list.
		/// </summary>
		public void Refresh() {
			if(form == null) {
				return;
			}
			listView.BeginUpdate();
			listView.Items.Clear();
			imageList.Images.Clear();
			foreach(I_Stack stack in stock.I_StackList) {
				ListViewItem item = new ListViewItem(stack.Title);
				item.SubItems.Add(stack.Name);
				item.Tag = stack;
				// The image list keeps its own scaled copy. The stock's bitmap is not disposed:
				// GetBitmapData hands out the stored instance.
				Bitmap bitmap = stack.GetBitmapData();
				if(bitmap != null) {
					imageList.Images.Add(bitmap);
					item.ImageIndex = imageList.Images.Count - 1;
				}
				listView.Items.Add(item);
			}
			listView.EndUpdate();
		}

		protected override void Dispose(bool disposing) {
			if(disposing) {
				Close();
			}
			base.Dispose(disposing);
		}

		void stock_StackChanged(object sender) {
			Refresh();
		}

		void listView_ItemDrag(object sender, ItemDragEventArgs e) {
			listView.DoDragDrop(((ListViewItem)e.Item).Tag, DragDropEffects.Copy);
		}

		/// <summary>
		/// Closing by the user only hides the window and tells the owner.
		/// </summary>
		void form_FormClosing(object sender, FormClosingEventArgs e) {
			if(e.CloseReason == CloseReason.UserClosing) {
				e.Cancel = true;
				form.Hide();
				if(StackViewerClosed != null) {
					StackViewerClosed(this);
				}
			}
		}
	}
}
