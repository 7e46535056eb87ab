/*
 * Shows the named objects of one collection in Lordador_Data as a three-column grid (row number,
 * name, update text) under a tool strip of New, Edit, Remove, Select, Cancel, Display and
 * Distribute buttons. A host calls ShowDataGridView first. It stores the data object, sets the
 * button texts and which buttons show, then runs DgvInitialize, which builds the columns and calls
 * ListRefresh to fill the rows. ListRefresh can later be called on its own to rebuild. Selecting
 * rows fills selectName from the Name cells and enables buttons by how many names there are.
 * Clicks pass selectName, or its first entry, to handlers added through the public events; for
 * object types that show Distribute, CreateStrage lists ready removable drives in the drop-down
 * and keeps diList in the same order.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;

using GalviRex;
using GalviRex.Common;
using GalviRex.Generic;
using GalviRex.Data;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LayoutsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.ProgramSchedulesData;
using GalviRex.Data.WeekScheduleData;
using GalviRex.Data.SchedulesData;
using GalviRex.Mode;

namespace IxreZo
{
	/// <summary>
	/// コントロールを定義
	/// </summary>
	[ToolboxBitmap(typeof(LordadorObjectList),"LordadorObjectList.bmp")]
	public partial class LordadorObjectList : UserControl
	{
		/// <summary>
		/// リスト表示モード
		/// </summary>
		public enum ListMode
		{
			/// <summary>
			/// 普通に表示
			/// </summary>
			New,

			/// <summary>
			/// 選択リストモードで表示
			/// </summary>
			Select,

			/// <summary>
			/// New の別名（編集パネルが使う）
			/// </summary>
			Edit = New,

			/// <summary>
			/// Select の別名（一つを選ぶ）
			/// </summary>
			One = Select
		};

		// 表示モード
		private ListMode viewListMode;

		// Lordador_Data
		private Lordador_Data lordador_Data;

		// オブジェクト
		private Lordador_Data.LordadorObjectType objectType;

		// 背景色
		private Color backColor=Color.White;

		// 複数選択
		private bool multiSelectionEnable=true;

		// 行コレクション
		private System.Windows.Forms.DataGridViewSelectedRowCollection rowCollection;

		// 列ヘッダー部名
		private const string ConstNo="NoHeader";
		/// <summary>
		/// Column names used as cell indexers by the list builders; the ConstName cell of each
		/// selected row is what dgv_SelectionChanged collects into selectName.
		/// </summary>
		private const string ConstName="NameHeader";
		private const string ConstUpdate="UpdateHeader";

		// 選択した名称配列
		private List<string> selectName=new List<string>();

		// 選択した外部記憶領域配列
		private List<DriveInfo> diList=new List<DriveInfo>();

		// デリゲートイベントリスト
		private LordadorObjectListNewClick newList;
		/// <summary>
		/// Each field holds the handlers added through the matching public event below; a null
		/// field means no subscriber, and every click handler checks for null before invoking.
		/// </summary>
		private LordadorObjectListEditClick editList;
		private LordadorObjectListRemoveClick removeList;
		private LordadorObjectListSelectClick selectList;
		private LordadorObjectListCancelClick cancelList;
		private LordadorObjectListDisplayClick displayList;
		private LordadorObjectListDistribute distributeList;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public LordadorObjectList()
		{
			// The designer leaves toolMain with AutoSize off at 29 pixels, and dgv is docked Fill
			// below it, so the grid takes the remaining height.
			InitializeComponent();

			// メイン表示部設定
			this.toolMain.Height=29;
		}

		#region イベント
		/// <summary>
		/// 新規作成ボタンイベント
		/// </summary>
		[Description("新規作成がクリックされたときに発生します。")]
		[Category("LordadorObjectList")]
		public event LordadorObjectListNewClick NewClick
		{
			// The add and remove accessors only combine or remove delegates on the private field,
			// so the click handlers can test and invoke it directly.
			add
			{
				this.newList+=value;
			}
			remove
			{
				this.newList-=value;
			}
		}

		/// <summary>
		/// 編集ボタンイベント
		/// </summary>
		[Category("LordadorObjectList")]
		[Description("編集がクリックされたときに発生します。")]
		public event LordadorObjectListEditClick EditClick
		{
			add
			{
				this.editList+=value;
			}
			remove
			{
				this.editList-=value;
			}
		}

		/// <summary>
		/// 削除ボタンイベント
		/// </summary>
		[Description("削除がクリックされたときに発生します。")]
		[Category("LordadorObjectList")]
		public event LordadorObjectListRemoveClick RemoveClick
		{
			add
			{
				this.removeList+=value;
			}
			remove
			{
				this.removeList-=value;
			}
		}

		/// <summary>
		/// 選択ボタンイベント
		/// </summary>
		[Description("選択がクリックされたときに発生します。")]
		[Category("LordadorObjectList")]
		public event LordadorObjectListSelectClick SelectClick
		{
			add
			{
				this.selectList+=value;
			}
			remove
			{
				this.selectList-=value;
			}
		}

		/// <summary>
		/// キャンセルボタンイベント
		/// </summary>
		[Description("キャンセルがクリックされたときに発生します。")]
		[Category("LordadorObjectList")]
		public event LordadorObjectListCancelClick CancelClick
		{
			add
			{
				this.cancelList+=value;
			}
			remove
			{
				this.cancelList-=value;
			}
		}

		/// <summary>
		/// 表示制御ボタンイベント
		/// </summary>
		[Description("表示制御がクリックされたときに発生します。")]
		[Category("LordadorObjectList")]
		public event LordadorObjectListDisplayClick DisplayClick
		{
			add
			{
				this.displayList+=value;
			}
			remove
			{
				this.displayList-=value;
			}
		}

		/// <summary>
		/// 外部記憶装置ボタンイベント
		/// </summary>
		[Description("外部記憶装置がクリックされたときに発生します。")]
		[Category("LordadorObjectList")]
		public event LordadorObjectListDistribute Distribute
		{
			add
			{
				this.distributeList+=value;
			}
			remove
			{
				this.distributeList-=value;
			}
		}
		#endregion

		#region プロパティ
		/// <summary>
		/// リスト表示モード
		/// </summary>
		[Category("LordadorObjectList")]
		[Description("リスト表示モード")]
		public ListMode ViewListMode
		{
			// Write-only; ShowDataGridView overwrites viewListMode with its own listMode argument,
			// so a value set here holds only until the next ShowDataGridView call and steers
			// dgv_SelectionChanged and the double-click until then.
			set
			{
				this.viewListMode=value;
			}
		}

		/// <summary>
		/// 複数選択設定
		/// </summary>
		[Category("LordadorObjectList")]
		[Description("複数選択 true:あり/false:なし")]
		public bool MultiSelectionEnable
		{
			// Read only in DgvInitialize, so a new value takes effect the next time
			// ShowDataGridView runs.
			set
			{
				this.multiSelectionEnable=value;
			}
		}
		#endregion

		/// <summary>
		/// DataGridViewコントロールの表示
		/// </summary>
		/// <param name="listMode">リスト表示モード</param>
		/// <param name="cancelMode">キャンセルボタン表示モード</param>
		/// <param name="data">Lordador_Data</param>
		/// <param name="lordadorObjectType">表示対象リスト</param>
		/// <param name="mousePoint">マウスポインタへ移動する場所</param>
		public void ShowDataGridView(
											ListMode listMode,
											bool cancelMode,
											Lordador_Data data,
											Lordador_Data.LordadorObjectType lordadorObjectType,
											Point mousePoint)
		{
			// リスト表示モード設定
			viewListMode=listMode;

			// Lordador_Data
			lordador_Data=data;

			// システムレンダラ設定
			ToolStripProfessionalRenderer tpr=new ToolStripProfessionalRenderer(lordador_Data.LordadorColor.LordadorRenderer);
			// The renderer takes its colors from the table in lordador_Data; rounded edges are
			// turned off before it is put on the tool strip.
			tpr.RoundedEdges = false;
			toolMain.Renderer=tpr;

			// オブジェクト名称表示
			this.objectType=lordadorObjectType;
			// Sets the title label and shows Display and Distribute only for LordadorContent,
			// Program, ProgramSchedule and WeekSchedule; ListRefresh repeats the same switch when
			// it rebuilds the rows.
			switch(this.objectType)
			{
				case Lordador_Data.LordadorObjectType.Content:
					toolMain_ObjectType.Text=lordador_Data.RmString("strContentName");
					toolMain_Display.Visible=false;
					toolMain_Distribute.Visible=false;
					break;
				case Lordador_Data.LordadorObjectType.Layout:
					toolMain_ObjectType.Text=lordador_Data.RmString("strLayoutName");
					toolMain_Display.Visible=false;
					toolMain_Distribute.Visible=false;
					break;
				case Lordador_Data.LordadorObjectType.LordadorContent:
					toolMain_ObjectType.Text=lordador_Data.RmString("strLordadorContentName");
					toolMain_Display.Visible=true;
					toolMain_Distribute.Visible=true;
					break;
				case Lordador_Data.LordadorObjectType.Program:
					toolMain_ObjectType.Text=lordador_Data.RmString("strProgramName");
					toolMain_Display.Visible=true;
					toolMain_Distribute.Visible=true;
					break;
				case Lordador_Data.LordadorObjectType.ProgramSchedule:
					toolMain_ObjectType.Text=lordador_Data.RmString("strProgramScheduleName");
					toolMain_Display.Visible=true;
					toolMain_Distribute.Visible=true;
					break;
				case Lordador_Data.LordadorObjectType.WeekSchedule:
					toolMain_ObjectType.Text=lordador_Data.RmString("strWeekScheduleName");
					toolMain_Display.Visible=true;
					toolMain_Distribute.Visible=true;
					break;
				case Lordador_Data.LordadorObjectType.Schedule:
					toolMain_ObjectType.Text=lordador_Data.RmString("strScheduleName");
					toolMain_Display.Visible=false;
					toolMain_Distribute.Visible=false;
					break;
				case Lordador_Data.LordadorObjectType.Unknown:
					toolMain_ObjectType.Text="???";
					toolMain_Display.Visible=false;
					toolMain_Distribute.Visible=false;
					break;
			}
			// The title label takes SubTitleColor, and the height is set to 29 again to match the
			// designer layout.
			this.toolMain_ObjectType.ForeColor=lordador_Data.LordadorColor.SubTitleColor;
			this.toolMain.Height=29;

			// ツールボタン文字列
			this.toolMain_New.Text=lordador_Data.RmString("strNew");
			// Every button text comes from lordador_Data.RmString, so the labels set in the
			// designer are replaced here.
			this.toolMain_Edit.Text=lordador_Data.RmString("strEdit");
			this.toolMain_Remove.Text=lordador_Data.RmString("strRemove");
			this.toolMain_Select.Text=lordador_Data.RmString("strSelect");
			this.toolMain_Cancel.Text=lordador_Data.RmString("strMsgBoxCancel");
			this.toolMain_Display.Text=lordador_Data.RmString("strDisplayControl");
			this.toolMain_Distribute.Text=lordador_Data.RmString("strDistribute");

			// ボタン表示範囲初期設定
			this.toolMain_Edit.Enabled=false;
			// Edit, Remove, Display and Distribute start disabled, and dgv_SelectionChanged
			// enables them once names are selected; Select is not reset here.
			this.toolMain_Remove.Enabled=false;
			this.toolMain_Display.Enabled=false;
			this.toolMain_Distribute.Enabled=false;

			// Edit and One have the same values as New and Select, so these two cases cover all
			// four names; New mode shows the editing buttons, and Select mode shows only the
			// Select button.
			switch(viewListMode)
			{
				case ListMode.New:
					this.toolMain_New.Visible=true;
					this.toolMain_Edit.Visible=true;
					this.toolMain_Remove.Visible=true;
					this.toolMain_Select.Visible=false;
					break;
				case ListMode.Select:
					this.toolMain_New.Visible=false;
					this.toolMain_Edit.Visible=false;
					this.toolMain_Remove.Visible=false;
					this.toolMain_Select.Visible=true;
					break;
			}

			// Cancel is shown in either list mode, as the caller's cancelMode decides.
			this.toolMain_Cancel.Visible=cancelMode;

			// DataGridView初期化
			DgvInitialize(objectType);

			// マウスポインタ移動
			if(mousePoint!=Point.Empty)
			{
				// Moves the pointer to mousePoint offset by half the title label's size; with the
				// designer size 129 by 26 and mousePoint (100, 200), integer division gives (164,
				// 213). Point.Empty skips the move.
				Cursor.Position=new Point(
									mousePoint.X+(toolMain_ObjectType.Width/2),
									mousePoint.Y+(toolMain_ObjectType.Height/2));
			}
		}

		/// <summary>
		/// リスト更新
		/// </summary>
		/// <param name="lordadorObjectType">表示対象リスト</param>
		public void ListRefresh(Lordador_Data.LordadorObjectType lordadorObjectType)
		{
			// オブジェクトタイプを設定
			this.objectType=lordadorObjectType;

			// DataGridView初期化
			this.dgv.Rows.Clear();

			// オブジェクト名称表示
			switch(this.objectType)
			{
				// Every branch reads lordador_Data, so ShowDataGridView must have been called before
				// ListRefresh.
				case Lordador_Data.LordadorObjectType.Content:
					// Content, Layout and Schedule hide Display and Distribute and do not call
					// CreateStrage.
					this.toolMain_ObjectType.Text=lordador_Data.RmString("strContentName");
					this.toolMain_Display.Visible=false;
					this.toolMain_Distribute.Visible=false;
					CreateContentList();
					break;
				case Lordador_Data.LordadorObjectType.Layout:
					this.toolMain_ObjectType.Text=lordador_Data.RmString("strLayoutName");
					this.toolMain_Display.Visible=false;
					this.toolMain_Distribute.Visible=false;
					CreateLayoutList();
					break;
				case Lordador_Data.LordadorObjectType.LordadorContent:
					this.toolMain_ObjectType.Text=lordador_Data.RmString("strLordadorContentName");
					this.toolMain_Display.Visible=true;
					this.toolMain_Distribute.Visible=true;
					CreateLordadorContentList();
					// The drive scan reruns on each refresh, and CreateStrage reads selectName as
					// it stands after the rows were rebuilt.
					CreateStrage(true);
					break;
				case Lordador_Data.LordadorObjectType.Program:
					this.toolMain_ObjectType.Text=lordador_Data.RmString("strProgramName");
					this.toolMain_Display.Visible=true;
					this.toolMain_Distribute.Visible=true;
					CreateProgramList();
					CreateStrage(true);
					break;
				case Lordador_Data.LordadorObjectType.ProgramSchedule:
					this.toolMain_ObjectType.Text=lordador_Data.RmString("strProgramScheduleName");
					this.toolMain_Display.Visible=true;
					this.toolMain_Distribute.Visible=true;
					CreateProgramScheduleList();
					CreateStrage(true);
					break;
				case Lordador_Data.LordadorObjectType.WeekSchedule:
					this.toolMain_ObjectType.Text=lordador_Data.RmString("strWeekScheduleName");
					this.toolMain_Display.Visible=true;
					this.toolMain_Distribute.Visible=true;
					CreateWeekScheduleList();
					CreateStrage(true);
					break;
				case Lordador_Data.LordadorObjectType.Schedule:
					this.toolMain_ObjectType.Text=lordador_Data.RmString("strScheduleName");
					this.toolMain_Display.Visible=false;
					this.toolMain_Distribute.Visible=false;
					CreateScheduleList();
					break;
				case Lordador_Data.LordadorObjectType.Unknown:
					this.toolMain_ObjectType.Text="???";
					this.toolMain_Display.Visible=false;
					this.toolMain_Distribute.Visible=false;
					break;
				// A value outside the named cases only sets the title and adds no rows.
				default:
					this.toolMain_ObjectType.Text="???";
					break;
			}
			// Clearing the selection leaves the list with nothing chosen; any change in selection
			// goes through dgv_SelectionChanged, which refreshes selectName and the button states.
			this.dgv.ClearSelection();
		}

		/// <summary>
		/// 新規作成ボタン動作
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void toolMain_New_Click(
						object sender,
						EventArgs e)
		{
			// New passes only the control, since it needs no selection.
			if(this.newList!=null)
			{
				this.newList(this);
			}
		}

		/// <summary>
		/// 編集ボタン動作
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void toolMain_Edit_Click(
						object sender,
						EventArgs e)
		{
			// Handlers receive the control's own selectName list, not a copy, so a handler that
			// keeps it will see it cleared and refilled on the next selection change.
			if(this.editList!=null)
			{
				this.editList(this,selectName);
			}
		}

		/// <summary>
		/// 削除ボタン動作
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void toolMain_Remove_Click(
									object sender,
									EventArgs e)
		{
			if(this.removeList!=null)
			{
				// Asks for confirmation in a Yes/No box owned by the parent form; the handlers run
				// only on Yes, and no box appears when nobody is subscribed.
				if(lordador_Data.MsgBox(
							ParentForm,
							lordador_Data.RmString("strRemoved"),
							Lordador_Data.LordadorButton.YesNo,
							Lordador_Data.LordadorIcon.Question)==Lordador_Data.LordadorResult.Yes)
				{
					this.removeList(this,selectName);
				}
			}
		}

		/// <summary>
		/// 選択ボタン動作
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void toolMain_Select_Click(
									object sender,
									EventArgs e)
		{
			if(this.selectList!=null)
			{
				this.selectList(this,selectName);
			}
		}

		/// <summary>
		/// キャンセルボタン動作
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void toolMain_Cancel_Click(
									object sender,
									EventArgs e)
		{
			if(this.cancelList!=null)
			{
				this.cancelList(this);
			}
		}

		/// <summary>
		/// 表示制御ボタン動作
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void toolMain_Display_Click(
									object sender,
									EventArgs e)
		{
			if(this.displayList!=null)
			{
				// Display is enabled only when exactly one name is selected, so selectName[0] is
				// that name.
				this.displayList(this,selectName[0]);
			}
		}

		/// <summary>
		/// 外部記憶装置ドロップダウンメニュー動作
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void toolMain_Distribute_DropDownItemClicked(object sender,ToolStripItemClickedEventArgs e)
		{
			// Finds the clicked item's position by comparing texts. CreateStrage adds drop-down
			// items and diList entries in the same order, so this position also indexes the drive.
			// With items for E:\ and F:\, clicking the second gives count 1 and diList[1].
			int count=0;
			foreach(ToolStripItem toolItem in this.toolMain_Distribute.DropDownItems)
			{
				if(toolItem.Text==e.ClickedItem.Text)
				{
					break;
				}
				count++;
			}

			if(this.distributeList!=null)
			{
				// Only the first selected name is passed; Distribute is enabled only when exactly
				// one name is selected.
				this.distributeList(this,diList[count],selectName[0]);
			}
		}

		/// <summary>
		/// ボーダー線を引かないようにした
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void dgv_RowPrePaint(object sender,DataGridViewRowPrePaintEventArgs e)
		{
			// Clearing the Border bit with AND of its complement keeps all other parts, such as
			// background and content, painted.
			e.PaintParts &= ~DataGridViewPaintParts.Border;
		}

		/// <summary>
		/// ダブルクリック動作
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void dgv_CellDoubleClick(
			object sender,
			DataGridViewCellEventArgs e)
		{
			// 選択行が一つの場合
			if(this.selectName.Count==1)
			{
				// A double-click acts like Edit in New mode and like Select otherwise, but only
				// when exactly one name is selected; for example, with two rows selected nothing
				// happens.
				if(viewListMode==ListMode.New)	// 編集ボタン
				{
					if(this.editList!=null)
					{
						this.editList(this,selectName);
					}
				}
				else							// 選択ボタン
				{
					if(this.selectList!=null)
					{
						this.selectList(this,selectName);
					}
				}
			}
			return;
		}

		/// <summary>
		/// 選択動作
		/// </summary>
		/// <param name="sender">動作元</param>
		/// <param name="e">イベント</param>
		private void dgv_SelectionChanged(
								object sender,
								EventArgs e)
		{
			// The local dgv is the grid that raised the event and hides the field of the same name
			// within this method.
			DataGridView dgv=(DataGridView)sender;
			this.rowCollection=dgv.SelectedRows;

			// 選択した名称配列をクリア
			this.selectName.Clear();

			// 選択した名称配列を設定
			foreach (DataGridViewRow rw in rowCollection)
			{
				// Rows whose Name cell is null are skipped, so selectName.Count can be smaller
				// than the number of selected rows.
				if(rw.Cells[ConstName].Value!=null)
				{
					this.selectName.Add(rw.Cells[ConstName].Value.ToString());
				}
			}

			// 選択した名称配列数により各ボタン動作を設定
			if(viewListMode==ListMode.New)
			{
				// Edit, Display and Distribute need exactly one name; Remove needs at least one.
				// With two names selected, only Remove is enabled.
				this.toolMain_Edit.Enabled=(this.selectName.Count==1)?true:false;
				this.toolMain_Remove.Enabled=(this.selectName.Count==0)?false:true;
				this.toolMain_Display.Enabled=(this.selectName.Count==1)?true:false;
				this.toolMain_Distribute.Enabled=(this.selectName.Count==1)?true:false;

				// 外部記憶領域がない場合は外部記憶装置ボタンを使用不可
				if(this.toolMain_Distribute.Enabled && this.toolMain_Distribute.DropDownItems.Count==0)
				{
					// Distribute stays off when CreateStrage found no ready removable drive, even
					// with one name selected.
					this.toolMain_Distribute.Enabled=false;
				}
				return;
			}

			// In Select mode, Select is enabled for one or more names; the other buttons are
			// hidden and keep their states.
			this.toolMain_Select.Enabled=(this.selectName.Count==0)?false:true;
			return;
		}

		#region 内部関数
		/// <summary>
		/// DataGridView初期化
		/// </summary>
		private void DgvInitialize(Lordador_Data.LordadorObjectType lordadorObjectType)
		{
			// Setting ColumnCount to 3 creates the three columns that are named and configured
			// below.
			this.dgv.ColumnCount=3;
			this.dgv.RowHeadersVisible=false;
			// ヘッダーの背景色を設定
			this.dgv.ColumnHeadersDefaultCellStyle.BackColor=lordador_Data.LordadorColor.FaceColor;
			// ヘッダーの文字色を設定
			this.dgv.ColumnHeadersDefaultCellStyle.ForeColor=Color.Black;
			// ヘッダーのフォントを設定
			this.dgv.ColumnHeadersDefaultCellStyle.Font = 
					new System.Drawing.Font(dgv.Font,dgv.Font.Style);

			// A fixed 30-pixel header height.
			this.dgv.ColumnHeadersHeight=30;
			this.dgv.MultiSelect=multiSelectionEnable;

			// データグリッドビューの背景色を設定
			this.dgv.BackgroundColor=lordador_Data.LordadorColor.FaceColor;
			// アルタネイトの背景色を設定
			this.dgv.AlternatingRowsDefaultCellStyle.BackColor=lordador_Data.LordadorColor.AlternateColor;

			// プロパティ指定でDataGridViewプロパティを変更した時のデザイナコードで使用する
			this.dgv.Name="dgv";
			// ユーザから行の追加を許可しない
			this.dgv.AllowUserToAddRows=false;
			// ユーザからの行の削除をを許可しない
			this.dgv.AllowUserToDeleteRows=false;
			// ユーザによる列の並べ替えを不可にする
			this.dgv.AllowUserToOrderColumns=false;
			// ユーザによる列のサイズを変更を可能にする
			this.dgv.AllowUserToResizeColumns=true;
			// ユーザによる行のサイズを変更を不可にする
			this.dgv.AllowUserToResizeRows=false;
			// 各列ヘッダーに Visual Styles を適用するかを判定する値を指定する
			this.dgv.EnableHeadersVisualStyles=false;
			// Several rows can be selected unless MultiSelectionEnable was set false.
			this.dgv.MultiSelect=multiSelectionEnable;
			// ユーザによるセルの編集を不可にする
			this.dgv.ReadOnly=true;
			// 縦横のスクロールバーを表示する
			this.dgv.ScrollBars=ScrollBars.Both;
			// 行選択モードにする
			this.dgv.SelectionMode=DataGridViewSelectionMode.FullRowSelect;

			// Both default styles are replaced here, so the header back color is set again below
			// because this new style replaces the one set above.
			this.dgv.ColumnHeadersDefaultCellStyle=new System.Windows.Forms.DataGridViewCellStyle();
			this.dgv.RowsDefaultCellStyle=new System.Windows.Forms.DataGridViewCellStyle();

			// No
			DataGridViewColumn colNo = this.dgv.Columns[0];
			// No holds the row's position number, is right-aligned, and cannot be sorted.
			colNo.Name=ConstNo;
			colNo.HeaderText="No";
			colNo.Width=50;
			colNo.SortMode=DataGridViewColumnSortMode.NotSortable;
			colNo.DefaultCellStyle.Alignment=DataGridViewContentAlignment.MiddleRight;

			// 名称
			DataGridViewColumn colName = this.dgv.Columns[1];
			colName.Name=ConstName;

			// Fill is turned back to None at the end of this method, so the Name column finally
			// keeps its own width, which the user can resize.
			colName.AutoSizeMode=DataGridViewAutoSizeColumnMode.Fill;

			colName.Width=747;
			colName.SortMode=DataGridViewColumnSortMode.Automatic;
			// Name and Update headers come from RmString; both columns sort automatically on their
			// cell values.
			colName.HeaderText=lordador_Data.RmString("strName");

			// 更新日時
			DataGridViewColumn colUpdateDate = this.dgv.Columns[2];
			colUpdateDate.Name=ConstUpdate;
			colUpdateDate.Width=240;
			colUpdateDate.AutoSizeMode=DataGridViewAutoSizeColumnMode.None;
			colUpdateDate.SortMode=DataGridViewColumnSortMode.Automatic;
			colUpdateDate.HeaderText=lordador_Data.RmString("strUpdate");

			// ヘッダーの背景色を設定
			this.dgv.ColumnHeadersDefaultCellStyle.BackColor=lordador_Data.LordadorColor.FaceColor;
			// With AutoSizeMode None, the Name column's width no longer follows the grid's width.
			colName.AutoSizeMode=DataGridViewAutoSizeColumnMode.None;

			// リスト更新
			ListRefresh(lordadorObjectType);
		}

		/// <summary>
		/// ストレージの取得と表示
		/// </summary>
		/// <param name="mode">モード(True/False)</param>
		private void CreateStrage(bool mode)
		{
			// 外部記憶装置ドロップダウン初期化
			this.toolMain_Distribute.DropDown.Items.Clear();

			// 取得したドライブ情報の初期化
			this.diList.Clear();

			// With mode false, the method only empties the drop-down and diList.
			if(mode)
			{
				// ドライブ情報取得
				DriveInfo[] drivInfos=DriveInfo.GetDrives();

				// 外部記憶装置の機能を一時的に無効にする
				this.toolMain_Distribute.Enabled=false;

				// ドライブ数分ループ
				foreach(DriveInfo di in drivInfos)
				{
					// 取り外し可能ドライブ&&準備完了
					if(di.DriveType==DriveType.Removable && di.IsReady)
					{
						// 外部記憶装置を配列へ格納
						diList.Add(di);

						// 外部記憶装置のサブメニューを追加
						this.toolMain_Distribute.DropDown.Items.Add(
							lordador_Data.RmString("strRemovable")+" "+di.Name);
						// Enabled for a ready removable drive only with exactly one selected name,
						// as SelectionChanged enables it in New mode.
						this.toolMain_Distribute.Enabled=(this.selectName.Count==1)?true:false;
					}
				}

				// 外部記憶装置ドロップダウンクリックイベント追加
				if(toolMain_Distribute.DropDownItems.Count!=0)
				{
					// Removing the handler before adding it keeps exactly one subscription,
					// however many times the list is refreshed.
					toolMain_Distribute.DropDownItemClicked-=toolMain_Distribute_DropDownItemClicked;
					toolMain_Distribute.DropDownItemClicked+=toolMain_Distribute_DropDownItemClicked;
				}
			}
		}

		/// <summary>コンテンツリスト生成</summary>
		private void CreateContentList()
		{
			// Adds one row per entry of NameStatusList, in list order, and asks the collection for
			// that name's attribute. The pattern is repeated in the other Create*List methods
			// below.
			DataCollections<Content> dataCollections=lordador_Data.ContentData;
			foreach(IndexFile.NameStatus name in dataCollections.NameStatusList)
			{
				string string_buf;
				// RowCount grows before the cells are written, so the new row is at RowCount-1.
				this.dgv.RowCount+=1;

				LordadorAttribute lordadorAttribute=
										dataCollections.InquireAttribute(name.Name);

				// Chooses the Update text. FileType 10 shows the update time. Otherwise the User
				// level shows the update time. At other levels, FileType 0 shows the system label,
				// 1 shows the demo label, and any other value shows FileTypeName. For example,
				// FileType 1 shows the demo label at non-User levels and the update time at User
				// level.
				if(lordadorAttribute.FileType==10)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordador_Data.ExecuteLevel==LordadorMode.LordadorExecuteLevel.User)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordadorAttribute.FileType==0)
				{
					string_buf=lordador_Data.RmString("strSystem");
				}
				else if (lordadorAttribute.FileType == 1)
				{
					string_buf=lordador_Data.RmString("strDemo");
				}
				else
				{
					string_buf=lordadorAttribute.FileTypeName;
				}

				// The number is the new RowCount, so numbering starts at 1; the third entry gets
				// row index 2 and No 3.
				dgv[ConstNo,this.dgv.RowCount-1].Value=this.dgv.RowCount;
				dgv[ConstName,this.dgv.RowCount-1].Value=lordadorAttribute.Name;
				dgv[ConstUpdate,this.dgv.RowCount-1].Value=string_buf;
			}
		}

		/// <summary>レイアウトリスト生成</summary>
		private void CreateLayoutList()
		{
			// Same row building and Update text rule as CreateContentList, reading LayoutData.
			DataCollections<Layout> dataCollections=lordador_Data.LayoutData;
			foreach(IndexFile.NameStatus name in dataCollections.NameStatusList)
			{
				string string_buf;
				this.dgv.RowCount+=1;

				LordadorAttribute lordadorAttribute=
										dataCollections.InquireAttribute(name.Name);

				if(lordadorAttribute.FileType==10)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordador_Data.ExecuteLevel==LordadorMode.LordadorExecuteLevel.User)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordadorAttribute.FileType==0)
				{
					string_buf=lordador_Data.RmString("strSystem");
				}
				else if(lordadorAttribute.FileType==1)
				{
					string_buf=lordador_Data.RmString("strDemo");
				}
				else
				{
					string_buf=lordadorAttribute.FileTypeName;
				}

				dgv[ConstNo,this.dgv.RowCount-1].Value=this.dgv.RowCount;
				dgv[ConstName,this.dgv.RowCount-1].Value=lordadorAttribute.Name;
				dgv[ConstUpdate,this.dgv.RowCount-1].Value=string_buf;
			}
		}

		/// <summary>コンディジョンリスト生成</summary>
		private void CreateLordadorContentList()
		{
			// Same rule, reading LordadorContentData; ListRefresh then runs CreateStrage for this
			// type.
			DataCollections<LordadorContent> dataCollections=lordador_Data.LordadorContentData;
			foreach(IndexFile.NameStatus name in dataCollections.NameStatusList)
			{
				string string_buf;
				this.dgv.RowCount+=1;

				LordadorAttribute lordadorAttribute=
										dataCollections.InquireAttribute(name.Name);

				if(lordadorAttribute.FileType==10)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordador_Data.ExecuteLevel==LordadorMode.LordadorExecuteLevel.User)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordadorAttribute.FileType==0)
				{
					string_buf=lordador_Data.RmString("strSystem");
				}
				else if(lordadorAttribute.FileType==1)
				{
					string_buf=lordador_Data.RmString("strDemo");
				}
				else
				{
					string_buf=lordadorAttribute.FileTypeName;
				}

				dgv[ConstNo,this.dgv.RowCount-1].Value=this.dgv.RowCount;
				dgv[ConstName,this.dgv.RowCount-1].Value=lordadorAttribute.Name;
				dgv[ConstUpdate,this.dgv.RowCount-1].Value=string_buf;
			}
		}

		/// <summary>プログラムリスト生成</summary>
		private void CreateProgramList()
		{
			// Same rule, reading ProgramData.
			DataCollections<Program> dataCollections=lordador_Data.ProgramData;
			foreach(IndexFile.NameStatus name in dataCollections.NameStatusList)
			{
				string string_buf;
				this.dgv.RowCount+=1;

				LordadorAttribute lordadorAttribute=
										dataCollections.InquireAttribute(name.Name);

				if(lordadorAttribute.FileType==10)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordador_Data.ExecuteLevel==LordadorMode.LordadorExecuteLevel.User)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordadorAttribute.FileType==0)
				{
					string_buf=lordador_Data.RmString("strSystem");
				}
				else if(lordadorAttribute.FileType==1)
				{
					string_buf=lordador_Data.RmString("strDemo");
				}
				else
				{
					string_buf=lordadorAttribute.FileTypeName;
				}

				dgv[ConstNo,this.dgv.RowCount-1].Value=this.dgv.RowCount;
				dgv[ConstName,this.dgv.RowCount-1].Value=lordadorAttribute.Name;
				dgv[ConstUpdate,this.dgv.RowCount-1].Value=string_buf;
			}
		}

		/// <summary>プログラムスケジュールリスト生成</summary>
		private void CreateProgramScheduleList()
		{
			// Same rule, reading ProgramScheduleData.
			DataCollections<ProgramSchedule> dataCollections=lordador_Data.ProgramScheduleData;
			foreach(IndexFile.NameStatus name in dataCollections.NameStatusList)
			{
				string string_buf;
				this.dgv.RowCount+=1;

				LordadorAttribute lordadorAttribute=
										dataCollections.InquireAttribute(name.Name);

				if(lordadorAttribute.FileType==10)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordador_Data.ExecuteLevel==LordadorMode.LordadorExecuteLevel.User)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordadorAttribute.FileType==0)
				{
					string_buf=lordador_Data.RmString("strSystem");
				}
				else if(lordadorAttribute.FileType==1)
				{
					string_buf=lordador_Data.RmString("strDemo");
				}
				else
				{
					string_buf=lordadorAttribute.FileTypeName;
				}

				dgv[ConstNo,this.dgv.RowCount-1].Value=this.dgv.RowCount;
				dgv[ConstName,this.dgv.RowCount-1].Value=lordadorAttribute.Name;
				dgv[ConstUpdate,this.dgv.RowCount-1].Value=string_buf;
			}
		}

		/// <summary>ウィークジュールリスト生成</summary>
		private void CreateWeekScheduleList()
		{
			// Same rule, reading WeekScheduleData.
			DataCollections<WeekSchedule> dataCollections=lordador_Data.WeekScheduleData;
			foreach(IndexFile.NameStatus name in dataCollections.NameStatusList)
			{
				string string_buf;
				this.dgv.RowCount+=1;

				LordadorAttribute lordadorAttribute=
										dataCollections.InquireAttribute(name.Name);

				if(lordadorAttribute.FileType==10)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordador_Data.ExecuteLevel==LordadorMode.LordadorExecuteLevel.User)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordadorAttribute.FileType==0)
				{
					string_buf=lordador_Data.RmString("strSystem");
				}
				else if(lordadorAttribute.FileType==1)
				{
					string_buf=lordador_Data.RmString("strDemo");
				}
				else
				{
					string_buf=lordadorAttribute.FileTypeName;
				}

				dgv[ConstNo,this.dgv.RowCount-1].Value=this.dgv.RowCount;
				dgv[ConstName,this.dgv.RowCount-1].Value=lordadorAttribute.Name;
				dgv[ConstUpdate,this.dgv.RowCount-1].Value=string_buf;
			}
		}

		/// <summary>スケジュールリスト生成</summary>
		private void CreateScheduleList()
		{
			// Same rule, reading ScheduleData; Schedule shows no Display or Distribute button.
			DataCollections<Schedule> dataCollections=lordador_Data.ScheduleData;
			foreach(IndexFile.NameStatus name in dataCollections.NameStatusList)
			{
				string string_buf;
				this.dgv.RowCount+=1;

				LordadorAttribute lordadorAttribute=
										dataCollections.InquireAttribute(name.Name);

				if(lordadorAttribute.FileType==10)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordador_Data.ExecuteLevel==LordadorMode.LordadorExecuteLevel.User)
				{
					string_buf=lordadorAttribute.Update.ToString();
				}
				else if(lordadorAttribute.FileType==0)
				{
					string_buf=lordador_Data.RmString("strSystem");
				}
				else if(lordadorAttribute.FileType==1)
				{
					string_buf=lordador_Data.RmString("strDemo");
				}
				else
				{
					string_buf=lordadorAttribute.FileTypeName;
				}

				// The Name cell written here is the value dgv_SelectionChanged later collects into
				// selectName.
				dgv[ConstNo,this.dgv.RowCount-1].Value=this.dgv.RowCount;
				dgv[ConstName,this.dgv.RowCount-1].Value=lordadorAttribute.Name;
				dgv[ConstUpdate,this.dgv.RowCount-1].Value=string_buf;
			}
		}
		#endregion
	}
}
