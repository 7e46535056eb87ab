/*
 * Drives the content editor through its modal ShowForm. Each test registers window actions with
 * When before the call that opens that window, then lets the window's own handlers run. Failures
 * caught inside windows are kept in one field and rethrown once ShowForm returns. Call and Field
 * use reflection to reach protected event methods and private state that a real mouse or page load
 * would otherwise set. After Edit, results are read back from the saved file rather than from the
 * open form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalviRex;
using GalviRex.Data.ContentsData;
using GalviRex.Generic;
using GalviRex.MessageBoxForm;
using GalviRex.Mode;
using QuaraVo;
using QuaraVo.EditForm;
using QuaraVo.SettingForm;
using ZenlaTro.BrowserForm;
using Xunit;

namespace Lordador.Tests
{
	/// <summary>
	/// The content editor as the edit panel opens it (LordadorEditContent.ShowForm), its detail
	/// dialog, the stock rooms and the browser.
	/// Cells are chosen and typed through the grid's own editing. DoDragDrop waits for a real mouse
	/// button under Mono: the tests raise the grid's own events (CellMouseDown, DragOver, DragDrop)
	/// with what the grid would pass.
	/// </summary>
	public class ContentEditTests
	{
		/// <summary>
		/// Values in the Value column of the Type drop-down's data table, as the first test checks;
		/// ChooseType picks by index in that same order.
		/// </summary>
		private const int Web = 0, Telop = 1;
		/// <summary>
		/// Grid column names of the information text and the display time, used with dgv[column,
		/// row].
		/// </summary>
		private const string Info = "ContentInformation", Time = "ContentTime";

		/// <summary>
		/// Keeps only the first exception from any window action, since the catch uses ??. xUnit
		/// makes a new instance for each test, so it starts null every time.
		/// </summary>
		private Exception failure;

		/// <summary>
		/// Acts on the window once open; a failed check closes it and is thrown by Edit.
		/// </summary>
		private void When<T>(Action<T> act) where T : Form
		{
			Ui.WhenOpen<T>(form =>
			{
				// Caught rather than let through, so the window can still be closed and the
				// blocking ShowForm in Edit can return.
				try { act(form); }
				catch (Exception e) { failure = failure ?? e; }
				if (form.Visible) form.Close();
			});
		}

		private void Edit(Lordador_Data data, string name, Action<FormEditContent, DataGridView> act)
		{
			// Registered before ShowForm, because ShowForm does not return until the editor is
			// closed.
			When<FormEditContent>(form => act(form, Ui.Find<DataGridView>(form, "dgv")));
			new LordadorEditContent().ShowForm(null, Point.Empty, new Size(1018, 693), name, data);
			// Wrapped so the test fails with the window's original exception as its inner cause.
			if (failure != null) throw new Exception("in a window", failure);
		}

		private static object Call(object target, string method, params object[] args)
		{
			// DeclaredOnly finds only members declared on one type, so the loop climbs from the
			// runtime type to the base type that declares it. OnCellMouseDown, OnDragOver and
			// OnDragDrop are found on DataGridView this way.
			for (Type type = target.GetType(); type != null; type = type.BaseType)
			{
				MethodInfo found = type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
				if (found != null) return found.Invoke(target, args);
			}
			// Reached only when no type in the chain declares the method.
			throw new MissingMethodException(method);
		}

		private static object Field(object target, string name)
		{
			// Unlike Call, this looks only at the runtime type, where a base class's private
			// fields are not visible. An unknown name makes GetField return null and the GetValue
			// call throw.
			return target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
		}

		private static void Field(object target, string name, object value)
		{
			target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
		}

		/// <summary>
		/// The item behind a grid row.
		/// </summary>
		private static Content Row(FormEditContent form, int row)
		{
			// Indexes the form's backing list, not the grid's cells, so it shows the stored
			// Content after edits and moves.
			return ((List<Content>)Field(form, "contentList"))[row];
		}

		private static void Tool(Control form, string name)
		{
			// Searches every tool strip under the control; First throws when no item has that
			// name.
			Ui.All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).First(i => i.Name == name).PerformClick();
		}

		/// <summary>
		/// Enters the cell, which the grid opens for editing where it can (EditOnEnter). Mono binds
		/// the grid when its first drop-down opens and moves the current cell away: entered again,
		/// as a user clicks again.
		/// </summary>
		private static Control Enter(DataGridView dgv, string column, int row)
		{
			dgv.CurrentCell = dgv[column, row];
			if (dgv.CurrentCell != dgv[column, row]) dgv.CurrentCell = dgv[column, row];
			// BeginEdit(true) selects the cell's text. EditingControl is null if the cell did not
			// enter editing.
			dgv.BeginEdit(true);
			return dgv.EditingControl;
		}

		/// <summary>
		/// A pick in the row's Type drop-down.
		/// </summary>
		private static void ChooseType(DataGridView dgv, int row, int type)
		{
			((ComboBox)Enter(dgv, "ContentType", row)).SelectedIndex = type;
			// EndEdit returns false when the grid refuses to commit the value.
			Assert.True(dgv.EndEdit());
		}

		/// <summary>
		/// Enters the cell, types the text and leaves it; true when the editor accepts it.
		/// </summary>
		private static bool Type(DataGridView dgv, string column, int row, string text)
		{
			Enter(dgv, column, row).Text = text;
			// False here is how the time tests detect that a value over a limit was rejected.
			return dgv.EndEdit();
		}

		private static void Menu(DataGridView dgv, int row, string item)
		{
			// Sends a right-button mouse-down on column 2 of the row, then clicks the context menu
			// item whose name ends with the given suffix, such as _DetailSetting or _Delete.
			Call(dgv, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(2, row, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)));
			dgv.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Name.EndsWith(item)).PerformClick();
		}

		/// <summary>
		/// Drags the data over the row's content cell and drops it there if the grid accepts it.
		/// </summary>
		private static DragDropEffects Drop(DataGridView dgv, int row, IDataObject data)
		{
			Rectangle cell = dgv.GetCellDisplayRectangle(2, row, false);
			// The centre of the content cell, converted to screen coordinates because
			// DragEventArgs carries screen positions.
			Point at = dgv.PointToScreen(new Point(cell.X + cell.Width / 2, cell.Y + cell.Height / 2));
			// Copy is the only allowed effect and the starting effect is None, so a non-None
			// result means OnDragOver accepted the data.
			DragEventArgs e = new DragEventArgs(data, 1, at.X, at.Y, DragDropEffects.Copy, DragDropEffects.None);
			Call(dgv, "OnDragOver", e);
			// The drop is raised only when DragOver accepted, as Windows Forms does. The returned
			// effect lets tests check refusals.
			if (e.Effect != DragDropEffects.None) Call(dgv, "OnDragDrop", e);
			return e.Effect;
		}

		private static string Shown(DataGridView dgv, int row)
		{
			// Null for the grid's empty last row, which the reopen test expects.
			return (string)dgv[Info, row].Value;
		}

		/// <summary>
		/// Picks the colour in the ColorDialog the program opens, and presses OK.
		/// </summary>
		private static void WhenColorDialog(Color color)
		{
			// ShowDialog on the ColorDialog blocks the test thread's call, so a timer polls every
			// 200 ms for the visible dialog. It stops at the first hit, so the colour is set and
			// OK pressed only once.
			Timer timer = new Timer { Interval = 200 };
			timer.Tick += delegate
			{
				Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
				if (dialog == null) return;
				timer.Stop();
				ColorDialog owner = (ColorDialog)Field(dialog, "owner");
				((Panel)Field(owner, "selectedColorPanel")).BackColor = color;
				((Button)Field(owner, "okButton")).PerformClick();
			};
			timer.Start();
		}

		private static Content[] Saved(Lordador_Data data, string name)
		{
			// A new DataCollections over the saved file's folder, so the check sees what reached
			// disk and not the editor's memory.
			string folder = Path.GetDirectoryName(data.ContentData.InquireAttribute(name).FileName);
			return new DataCollections<Content>(folder).Inquire(name).ContentList.ToArray();
		}

		[Fact]
		public void ANewListOfATelopAndAWebRowIsCheckedSavedAndReopened()
		{
			Lordador_Data data = TestData.Start();
			// One second over the web limit in h:mm:ss. For example, a limit of 3600 gives
			// "1:00:01".
			string tooLong = TimeSpan.FromSeconds(data.ViewSettings.WebDisplayMaxTime + 1).ToString(@"h\:mm\:ss");
			// One more than the allowed telop repeat count.
			string tooMany = (data.ViewSettings.TelopDisplayMaxTimes + 1).ToString();
			bool[] refused = new bool[2];
			// Each rejected time should raise exactly one message box, so two are expected.
			int boxes = 0;
			Edit(data, string.Empty, (form, dgv) =>
			{
				DataTable offered = (DataTable)((DataGridViewComboBoxColumn)dgv.Columns[1]).DataSource;
				Assert.Equal(new[] { Web, Telop }, offered.Rows.Cast<DataRow>().Select(r => (int)r["Value"]).ToArray());

				TextBox name = Ui.Find<TextBox>(form, "textBoxName");
				name.Text = "Lobby";
				// Setting Text in code leaves Modified false, so it is set by hand as typing would
				// set it.
				name.Modified = true;
				ChooseType(dgv, 0, Telop);
				Assert.True(Type(dgv, Info, 0, "Welcome"));
				// Registered before the rejected entry, so the box that entry raises is answered
				// with OK.
				When<FormMessageBox>(box => { boxes++; Ui.Click(box, "button_Ok"); });
				refused[0] = !Type(dgv, Time, 0, tooMany);
				Assert.True(Type(dgv, Time, 0, "5"));
				string detail = null;
				When<FormSetting>(setting => detail = Ui.Find<RichTextBox>(setting, "rtbTelop").Text);
				Menu(dgv, 0, "_DetailSetting");
				Assert.Equal("Welcome", detail);
				ChooseType(dgv, 1, Web);
				Assert.True(Type(dgv, Info, 1, "http://localhost/news"));
				When<FormMessageBox>(box => { boxes++; Ui.Click(box, "button_Ok"); });
				refused[1] = !Type(dgv, Time, 1, tooLong);
				Assert.True(Type(dgv, Time, 1, "0:10:00"));
				Tool(form, "toolMain_Save");
			});
			Assert.Equal(new[] { true, true }, refused);
			Assert.Equal(2, boxes);

			Content[] saved = Saved(data, "Lobby");
			Assert.Equal(new[] { "Telop", "Web" }, saved.Select(c => c.Type).ToArray());
			// 5 is the telop count as typed. "0:10:00" is stored as 600 seconds.
			Assert.Equal(new[] { 5, 600 }, saved.Select(c => c.Time).ToArray());
			Edit(data, "Lobby", (form, dgv) =>
			{
				Assert.Equal("Lobby", Ui.Find<TextBox>(form, "textBoxName").Text);
				// Row 2 is the grid's empty new row, which has no type.
				Assert.Equal(new object[] { Telop, Web, null }, new[] { dgv[1, 0].Value, dgv[1, 1].Value, dgv[1, 2].Value });
				Assert.Equal(new[] { "Welcome", "http://localhost/news", null }, new[] { Shown(dgv, 0), Shown(dgv, 1), Shown(dgv, 2) });
				Tool(form, "toolMain_Close");
			});
		}

		[Fact]
		public void DetailSettingSavesATelopAndAWebRowAndCloseKeepsTheRow()
		{
			Lordador_Data data = TestData.Start();
			// A telop with red text on blue at size 16 shown twice, and a web row titled A shown
			// for 30 seconds.
			TestData.Make(data.ContentData, "Shop",
				new Content("Telop", "", "Welcome", new TelopAttributeClass(Color.Red, Color.Blue, 16), 2, ""),
				new Content("Web", "A", "http://localhost/a", null, 30, ""));
			Edit(data, "Shop", (form, dgv) =>
			{
				When<FormSetting>(setting =>
				{
					RichTextBox text = Ui.Find<RichTextBox>(setting, "rtbTelop");
					NumericUpDown times = Ui.Find<NumericUpDown>(setting, "updTimes");
					Assert.Equal(new object[] { "Welcome", 2m }, new object[] { text.Text, times.Value });
					text.Text = "Sale today";
					times.Value = 5;
					// The timer is started before the ForeColor button opens the dialog it will
					// answer.
					WhenColorDialog(Color.Lime);
					Tool(setting, "toolMainSetting_ForeColor");
					Tool(setting, "toolMainSetting_Save");
				});
				Menu(dgv, 0, "_DetailSetting");
				Assert.Equal("Sale today", Shown(dgv, 0));

				When<FormSetting>(setting =>
				{
					NumericUpDown time = Ui.Find<NumericUpDown>(setting, "updTime");
					Assert.Equal(30, time.Value);
					time.Value = 90;
					TextBox link = Ui.Find<TextBox>(setting, "textBoxNewLink");
					link.Text = "http://localhost/b";
					link.Modified = true;
					Tool(setting, "toolMainSetting_Close");
				});
				// Closed without saving, so the row must keep its old address and 30 seconds.
				Menu(dgv, 1, "_DetailSetting");
				Assert.Equal("A - http://localhost/a", Shown(dgv, 1));
				Assert.Equal(30, Row(form, 1).Time);

				When<FormSetting>(setting =>
				{
					Ui.Find<NumericUpDown>(setting, "updTime").Value = 90;
					TextBox link = Ui.Find<TextBox>(setting, "textBoxNewLink");
					link.Text = "http://localhost/b";
					link.Modified = true;
					Tool(setting, "toolMainSetting_Save");
				});
				Menu(dgv, 1, "_DetailSetting");
				Assert.Equal("A - http://localhost/b", Shown(dgv, 1));
				// Answers the box raised when saving.
				When<FormMessageBox>(box => Ui.Click(box, "button_Yes"));
				Tool(form, "toolMain_Save");
			});

			Content[] saved = Saved(data, "Shop");
			Assert.Equal("Sale today", saved[0].Link);
			Assert.Equal(5, saved[0].Time);
			Assert.Equal(Color.Lime.ToArgb(), saved[0].TelopAttribute.ForeColor.ToArgb());
			Assert.Equal(Color.Blue.ToArgb(), saved[0].TelopAttribute.BackColor.ToArgb());
			Assert.Equal("http://localhost/b", saved[1].Link);
			Assert.Equal(90, saved[1].Time);
		}

		[Fact]
		public void AnExistingListAtTheListLimitSavesATimeOfMinutesAndSecondsEnteredTwice()
		{
			Lordador_Data data = TestData.Start();
			TestData.Make(data.ContentData, "Hall", new Content("Web", "", "http://localhost/a", null, 60, ""));
			// Fills the list names up to ContentsMax, so saving must still work for an existing
			// list when no new list could be created.
			for (int i = data.ContentData.ListName.Count; i < data.Mode.ContentsMax; i++) data.ContentData.Create("List" + i, Lordador_Data.FileType_User);
			Edit(data, "Hall", (form, dgv) =>
			{
				// "0:30" is read as minutes and seconds, which is 30 seconds, as checked at the
				// end.
				Assert.True(Type(dgv, Time, 0, "0:30"));
				dgv.Refresh(); // painted, the cell shows the time formatted
				// Re-entering the cell after painting and leaving it must keep 30 seconds, not
				// change it by re-reading the formatted text.
				Enter(dgv, Time, 0);
				Assert.True(dgv.EndEdit());
				When<FormMessageBox>(box => Ui.Click(box, "button_Yes"));
				Tool(form, "toolMain_Save");
			});
			Assert.Equal(30, Saved(data, "Hall")[0].Time);
		}

		[Fact]
		public void RowsAreReorderedByDraggingFilledByAFileDropAndDeleted()
		{
			Lordador_Data data = TestData.Start();
			string file = Path.Combine(data.DataPath, "menu.html");
			File.WriteAllText(file, "<html></html>");
			TestData.Make(data.ContentData, "Hall",
				new Content("Web", "", "http://localhost/a", null, 30, ""),
				new Content("Web", "", "http://localhost/b", null, 30, ""),
				new Content("Telop", "", "C", null, 2, ""));
			Edit(data, "Hall", (form, dgv) =>
			{
				// dgv_CellMouseMove keeps the source row, then starts DoDragDrop with the row's content.
				Field(form, "srcMoveRowIndex", 0);
				Content dragged = Row(form, 0);
				// Row 3 is the empty new row past the three items, so the move is refused.
				Assert.Equal(DragDropEffects.None, Drop(dgv, 3, new DataObject(dragged)));
				// Dropping row 0 on row 2 moves it to the end: a, b, C becomes b, C, a.
				Assert.Equal(DragDropEffects.Copy, Drop(dgv, 2, new DataObject(dragged)));
				Assert.Equal(new[] { "http://localhost/b", "C", "http://localhost/a" }, new[] { Shown(dgv, 0), Shown(dgv, 1), Shown(dgv, 2) });

				// A file dropped on the empty row is refused as well.
				Assert.Equal(DragDropEffects.None, Drop(dgv, 3, new DataObject(DataFormats.FileDrop, new[] { file })));
				Assert.Equal(DragDropEffects.Copy, Drop(dgv, 0, new DataObject(DataFormats.FileDrop, new[] { file })));
				// The title comes from the file name without its extension.
				Assert.Equal("menu - " + file, Shown(dgv, 0));

				// Deletes row 1, the telop C, so only the two web rows are saved.
				Menu(dgv, 1, "_Delete");
				Assert.Equal(new[] { "menu - " + file, "http://localhost/a", null }, new[] { Shown(dgv, 0), Shown(dgv, 1), Shown(dgv, 2) });
				When<FormMessageBox>(box => Ui.Click(box, "button_Yes"));
				Tool(form, "toolMain_Save");
			});

			Content[] saved = Saved(data, "Hall");
			Assert.Equal(new[] { file, "http://localhost/a" }, saved.Select(c => c.Link).ToArray());
			Assert.Equal("menu", saved[0].Title);
		}

		[Fact]
		public void StockRoomsListWhatWasPushedAndAnItemFillsARowOfItsType()
		{
			// ControlCenter at Standard level, a mode in which the grid has Image rows.
			Lordador_Data data = TestData.Start(LordadorMode.LordadorExecuteMode.ControlCenter, LordadorMode.LordadorExecuteLevel.Standard);
			string image = TestData.ImageFile(data, "logo.png");
			data.WebStock.Push("http://localhost/a", "A", new Bitmap(8, 8));
			data.ImageStock.Push(image, "logo", new Bitmap(image));
			TestData.Make(data.ContentData, "Mix",
				new Content("Web", "", "http://localhost/old", null, 30, ""),
				new Content("Image", "", "old.png", null, 10, ""));
			Edit(data, "Mix", (form, dgv) =>
			{
				Tool(form, "toolMain_WebStockRoom");
				Tool(form, "toolMain_ImageStockRoom");
				Form webRoom = Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.Text == data.RmString("strWebStockRoom"));
				Form imageRoom = Application.OpenForms.Cast<Form>().Single(f => f.Visible && f.Text == data.RmString("strImageStockRoom"));
				ListView webList = Ui.All(webRoom).OfType<ListView>().Single();
				ListView imageList = Ui.All(imageRoom).OfType<ListView>().Single();
				data.WebStock.Push("http://localhost/b", "B", new Bitmap(8, 8));
				// B was pushed after the room opened, so it appears because the room follows
				// StackChanged; the list is newest first.
				Assert.Equal(new[] { "B", "A" }, webList.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());
				Assert.Equal(new[] { "logo" }, imageList.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray());

				// listView_ItemDrag hands the item's stack entry to DoDragDrop.
				DataObject webItem = new DataObject(webList.Items[0].Tag);
				DataObject imageItem = new DataObject(imageList.Items[0].Tag);
				// An image item on a Web row and a web item on an Image row are refused. Only
				// matching types are accepted.
				Assert.Equal(DragDropEffects.None, Drop(dgv, 0, imageItem));
				Assert.Equal(DragDropEffects.None, Drop(dgv, 1, webItem));
				Assert.Equal(DragDropEffects.Copy, Drop(dgv, 0, webItem));
				Assert.Equal(DragDropEffects.Copy, Drop(dgv, 1, imageItem));
				Assert.Equal(new[] { "B - http://localhost/b", "logo - " + image }, new[] { Shown(dgv, 0), Shown(dgv, 1) });

				webRoom.Close();
				// A user close only hides the room, and the editor's toggle button is unchecked.
				Assert.False(webRoom.Visible);
				Assert.False(((ToolStripButton)Ui.Find<ToolStrip>(form, "toolMain").Items["toolMain_WebStockRoom"]).Checked);
				When<FormMessageBox>(box => Ui.Click(box, "button_Yes"));
				Tool(form, "toolMain_Save");
				// Saving leaves the image room hidden as well.
				Assert.False(imageRoom.Visible);
			});

			Assert.Equal(new[] { "http://localhost/b", image }, Saved(data, "Mix").Select(c => c.Link).ToArray());
		}

		[Fact]
		public void TheBrowserOfTheWebDetailSettingCopiesAndPushesThePage()
		{
			Lordador_Data data = TestData.Start();
			TestData.Make(data.ContentData, "News", new Content("Web", "", "http://localhost/old", null, 30, ""));
			Edit(data, "News", (form, dgv) =>
			{
				When<FormSetting>(setting =>
				{
					Tool(setting, "toolMainSetting_Browser");
					FormBrowser browser = Application.OpenForms.OfType<FormBrowser>().Single();
					Assert.True(Ui.Until(() => browser.Visible, 5));
					ToolStrip sub = Ui.Find<ToolStrip>(browser, "toolSub");
					Assert.True(sub.Items["toolSub_Copy"].Visible && sub.Items["toolSub_Push"].Visible);
					// WebBrowser completes no page under Mono: the page exWeb_DocumentCompleted would note.
					Field(browser, "currentUrl", "http://localhost/today");
					Field(browser, "currentTitle", "Today");
					Tool(browser, "toolSub_Copy");
					Tool(browser, "toolSub_Push");
					browser.Close();
					Assert.Equal("http://localhost/today", Ui.Find<TextBox>(setting, "textBoxNewLink").Text);
					Tool(setting, "toolMainSetting_Save");
				});
				Menu(dgv, 0, "_DetailSetting");
				Assert.Equal("Today - http://localhost/today", Shown(dgv, 0));
				When<FormMessageBox>(box => Ui.Click(box, "button_Ok"));
				Tool(form, "toolMain_Close");
			});

			// The Push button put exactly one item into the web stock, with the page's title,
			// address and a thumbnail.
			GarsaTor.LordadorStackImage.I_Stack pushed = data.WebStock.I_StackList.Single();
			Assert.Equal("Today", pushed.Title);
			Assert.Equal("http://localhost/today", pushed.Name);
			Assert.NotNull(pushed.GetBitmapData());
		}

		[Fact]
		public void TheBrowserWithBothButtonsKeepsItsAddressBoxWhenResizedAndCloses()
		{
			ZenlaTro.LordadorBrowser component = new ZenlaTro.LordadorBrowser();
			component.ShowForm(null, TestData.Start(), FormBrowser.BrowserMode.CopyPush);
			FormBrowser browser = Application.OpenForms.OfType<FormBrowser>().Single();
			Assert.True(Ui.Until(() => browser.Visible, 5));
			browser.Width = 1000;
			// At 1000 pixels wide, the address combo still fits on the strip instead of moving to
			// the overflow menu.
			Assert.Equal(ToolStripItemPlacement.Main, Ui.Find<ToolStrip>(browser, "toolSub").Items["toolSub_Cmb"].Placement);
			component.Close();
			// Closing the component disposes the browser window, not just hides it.
			Assert.True(browser.IsDisposed);
		}
	}
}
