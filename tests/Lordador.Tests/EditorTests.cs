/*
 * Exercises each editor form end to end on the message loop. Edit opens an editor through its
 * component's ShowForm over a shown owner. While ShowForm blocks, a polling timer from WhenOpen
 * finds the visible editor and runs the test's actions on it, and a watchdog closes any window
 * still open after 20 seconds. The actions work as a user would: tool strip items found by name,
 * raised mouse and drag events, and typed grid cells. Answer replies to any message box and
 * captures its text. After the editor closes, Saved reads back what was written, and the test
 * compares that, and what a reopened editor shows, with what was done.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalleTec;
using GalleTec.EditForm;
using GalmeBex;
using GalmeBex.EditForm;
using GalviRex;
using GalviRex.Data.LayoutsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ProgramSchedulesData;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.WeekScheduleData;
using GalviRex.Generic;
using GalviRex.MessageBoxForm;
using RallaBex;
using RallaBex.EditForm;
using SyreVex;
using SyreVex.EditForm;
using WelriZo;
using ZalbeLor;
using Xunit;

namespace Lordador.Tests
{
	/// <summary>
	/// The editors the edit panel opens, each through its component's ShowForm as the panel calls it.
	/// </summary>
	public class EditorTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so every test starts from its own fresh data.
		/// </summary>
		private readonly Lordador_Data data = TestData.Start();

		// The panel hands its editors the area below its tool strip.
		private static readonly Point EditLocation = new Point(0, 40);
		private static readonly Size EditSize = new Size(1024, 734);

		/// <summary>
		/// Opens an editor modally (show gets the owner) and acts on it once open. A failure
		/// inside closes the editor and is raised again here.
		/// </summary>
		private static void Edit<TForm>(Action<Form> show, Action<TForm> act) where TForm : Form
		{
			// Set from timer handlers on the UI thread and read after ShowForm returns. The
			// watchdog sets it only when it is still null, so an earlier failure from the action
			// is kept.
			Exception failure = null;
			using (Form owner = new Form())
			{
				owner.Show();
				// The timer is started before show(owner), which blocks in a modal loop. Its ticks
				// run inside that loop, so the action runs while ShowForm is still waiting.
				Timer timer = WhenOpen<TForm>(form =>
				{
					try { act(form); }
					catch (Exception e) { failure = e; }
					// The editor is closed only if the action left it open, so ShowForm returns
					// either way.
					if (!form.IsDisposed && form.Visible) form.Close();
				});
				// A window left waiting (an unexpected message box) is closed after a while, and the test fails.
				DateTime end = DateTime.Now.AddSeconds(20);
				Timer watchdog = new Timer();
				watchdog.Interval = 500;
				watchdog.Tick += delegate
				{
					if (DateTime.Now < end) return;
					failure = failure ?? new TimeoutException("a window was left open");
					// Every form except the owner is closed, editors and message boxes alike,
					// which ends the modal loops.
					foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f != owner).ToArray()) open.Close();
				};
				watchdog.Start();
				// The timers are stopped even if ShowForm throws, so they cannot act on the next
				// test's windows.
				try { show(owner); }
				finally { timer.Stop(); watchdog.Stop(); }
			}
			// Raised after the owner is disposed, with the form type in the message and the first
			// failure as the inner exception.
			if (failure != null) throw new Exception("In " + typeof(TForm).Name + ": " + failure.Message, failure);
		}

		private static Timer WhenOpen<T>(Action<T> act) where T : Form
		{
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				// Only a visible form counts, so a form still being built is skipped and the next
				// tick tries again.
				T found = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
				if (found == null) return;
				// Stopped before act runs, because act may open another modal window. That
				// window's loop would keep ticking this timer, find the same form and run act
				// again.
				timer.Stop();
				act(found);
			};
			timer.Start();
			return timer;
		}

		/// <summary>
		/// Runs an action that may open a message box; answers it with the button and returns its
		/// text, or null when no box opened.
		/// </summary>
		private static string Answer(Action action, string button)
		{
			string text = null;
			Timer timer = WhenOpen<FormMessageBox>(box =>
			{
				// The text is read before the click, since the click closes the box.
				text = Ui.Find<Label>(box, "labelMessage").Text;
				Ui.Click(box, button);
			});
			// Stopped in finally, so if no box opened, no timer is left to answer one that a later
			// step opens.
			try { action(); }
			finally { timer.Stop(); }
			return text;
		}

		private static void Mouse(Control control, string method, MouseButtons button, int x, int y)
		{
			// One click and no wheel movement, at x, y in the control's own coordinates.
			Ui.Raise(control, method, new MouseEventArgs(button, 1, x, y, 0));
		}

		/// <summary>
		/// A drop of data at a screen point of the target as the drag source hands it over:
		/// DragEnter, then DragDrop when the target accepts it. Returns the effect DragEnter chose.
		/// </summary>
		private static DragDropEffects Drop(Control target, object data, Point screen)
		{
			// Copy is offered as the allowed effect and None is the starting effect; the target's
			// DragEnter handler sets Effect to accept the data.
			DragEventArgs enter = new DragEventArgs(new DataObject(data), 0, screen.X, screen.Y, DragDropEffects.Copy, DragDropEffects.None);
			Ui.Raise(target, "OnDragEnter", enter);
			if (enter.Effect != DragDropEffects.None)
				Ui.Raise(target, "OnDragDrop", new DragEventArgs(new DataObject(data), 0, screen.X, screen.Y, DragDropEffects.Copy, enter.Effect));
			return enter.Effect;
		}

		private static T Field<T>(object owner, string name)
		{
			// Reads a non-public instance field. A wrong name makes GetField return null, and the
			// GetValue call then throws.
			return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}

		private static ToolStripItem Tool(Form form, string name)
		{
			// Searches every ToolStrip among the controls Ui.All returns; Single fails unless
			// exactly one item has the name.
			return Ui.All(form).OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>()).Single(i => i.Name == name);
		}

		/// <summary>
		/// What was saved under the name, read back from the disk by a collection of its own.
		/// </summary>
		private static IList<T> Saved<T>(DataCollections<T> collections, string name) where T : class
		{
			// A missing save fails here as an assertion rather than as a null dereference on the
			// next line.
			Assert.NotNull(collections.InquireAttribute(name));
			DataCollections<T> reread = new DataCollections<T>(Path.GetDirectoryName(collections.InquireAttribute(name).FileName));
			return reread.Inquire(name).ContentList;
		}

		[Fact]
		public void LayoutEditorSavesMovedAndResizedAreasShowsThemAgainAndRefusesAnAreaOverTheLimit()
		{
			LordadorEditLayout editor = new LordadorEditLayout();
			Size screen = Screen.AllScreens[0].Bounds.Size;
			string name = null;
			Rectangle[] added = null, edited = null;
			SizeF shown = SizeF.Empty;
			// An empty name opens a new layout, and the editor fills in a name, which is read from
			// textBoxName.
			Edit<FormEditLayout>(owner => editor.ShowForm(owner, Point.Empty, screen, string.Empty, data), form =>
			{
				name = Ui.Find<TextBox>(form, "textBoxName").Text;
				Tool(form, "toolSub_Add").PerformClick();
				Tool(form, "toolSub_Add").PerformClick();
				Panel canvas = Ui.Find<Panel>(form, "panelMain");
				// The array is taken once and reused, so indexes 0 and 1 keep naming the same
				// boxes after the edits.
				PictureBox[] areas = canvas.Controls.OfType<PictureBox>().OrderBy(p => p.Left).ToArray();
				added = areas.Select(p => p.Bounds).ToArray();
				// Area 2 is moved by its middle, area 1 resized by its bottom right corner.
				Mouse(areas[1], "OnMouseMove", MouseButtons.None, 20, 20);
				Mouse(areas[1], "OnMouseDown", MouseButtons.Left, 20, 20);
				// From (20, 20) to (50, 35) is a shift of 30 right and 15 down, which the first
				// check below expects.
				Mouse(areas[1], "OnMouseMove", MouseButtons.Left, 50, 35);
				Mouse(areas[1], "OnMouseUp", MouseButtons.Left, 50, 35);
				int w = areas[0].Width, h = areas[0].Height;
				// A point 3 pixels inside the corner starts a resize. Dragging to w + 37, h + 17
				// goes 40 and 20 pixels further, so the area grows by those amounts.
				Mouse(areas[0], "OnMouseMove", MouseButtons.None, w - 3, h - 3);
				Mouse(areas[0], "OnMouseDown", MouseButtons.Left, w - 3, h - 3);
				Mouse(areas[0], "OnMouseMove", MouseButtons.Left, w + 37, h + 17);
				Mouse(areas[0], "OnMouseUp", MouseButtons.Left, w + 37, h + 17);
				edited = areas.Select(p => p.Bounds).ToArray();
				// The canvas size is kept because each area is stored as a fraction of it.
				shown = canvas.Size;
				Tool(form, "toolMain_Save").PerformClick();
			});

			Assert.Equal(2, added.Length);
			Assert.Equal(new Rectangle(added[1].Left + 30, added[1].Top + 15, added[1].Width, added[1].Height), edited[1]);
			Assert.Equal(new Rectangle(added[0].Left, added[0].Top, added[0].Width + 40, added[0].Height + 20), edited[0]);
			Layout[] saved = Saved(data.LayoutData, name).ToArray();
			Assert.Equal(2, saved.Length);
			for (int i = 0; i < 2; i++)
			{
				// For example, an area at left 256 on a 1024-pixel canvas is saved as 0.25; three
				// decimal places are compared.
				Assert.Equal(edited[i].Left / shown.Width, saved[i].Left, 3);
				Assert.Equal(edited[i].Top / shown.Height, saved[i].Top, 3);
				Assert.Equal(edited[i].Width / shown.Width, saved[i].Width, 3);
				Assert.Equal(edited[i].Height / shown.Height, saved[i].Height, 3);
			}

			Rectangle[] reopened = null;
			string refusal = null;
			int areasAtLimit = 0, areasAfter = 0;
			Edit<FormEditLayout>(owner => editor.ShowForm(owner, Point.Empty, screen, name, data), form =>
			{
				Panel canvas = Ui.Find<Panel>(form, "panelMain");
				reopened = canvas.Controls.OfType<PictureBox>().OrderBy(p => p.Left).Select(p => p.Bounds).ToArray();
				// Areas are added from the two already there up to DisplayaAreaMax. One more Add
				// then shows a message box and leaves the count unchanged.
				for (int i = 2; i < data.Mode.DisplayaAreaMax; i++) Tool(form, "toolSub_Add").PerformClick();
				areasAtLimit = Ui.Find<ComboBox>(form, "cmbArea").Items.Count;
				refusal = Answer(() => Tool(form, "toolSub_Add").PerformClick(), "button_Ok");
				areasAfter = Ui.Find<ComboBox>(form, "cmbArea").Items.Count;
				// The box that Close shows is answered with button_Ok; the stored layout still has
				// two areas afterwards.
				Answer(() => Tool(form, "toolMain_Close").PerformClick(), "button_Ok");
			});
			Assert.Equal(2, reopened.Length);
			for (int i = 0; i < 2; i++)
			{
				// Turning fractions back into pixels may lose up to one pixel, so each reopened
				// value may be one short.
				Assert.InRange(reopened[i].Left, edited[i].Left - 1, edited[i].Left);
				Assert.InRange(reopened[i].Top, edited[i].Top - 1, edited[i].Top);
				Assert.InRange(reopened[i].Width, edited[i].Width - 1, edited[i].Width);
				Assert.InRange(reopened[i].Height, edited[i].Height - 1, edited[i].Height);
			}
			Assert.Equal(data.Mode.DisplayaAreaMax, areasAtLimit);
			Assert.Equal(areasAtLimit, areasAfter);
			Assert.Equal(data.RmString("strDisplayAreaCanNotBeMade"), refusal);
			Assert.Equal(2, Saved(data.LayoutData, name).Count);
		}

		[Fact]
		public void LayoutEditorSavesAnEditedLayoutWhenTheStoredLayoutsAreAtTheLimit()
		{
			TestData.Make(data.LayoutData, "Mine", new Layout(0f, 0f, 0.5f, 0.5f, 0));
			// The stored layouts are filled up to LayoutsMax, with Mine among them, so the save
			// below must replace Mine rather than add a layout.
			for (int i = data.LayoutData.ListName.Count; i < data.Mode.LayoutsMax; i++) TestData.Make(data.LayoutData, "L" + i, new Layout(0f, 0f, 1f, 1f, 0));
			string asked = null;
			Edit<FormEditLayout>(owner => new LordadorEditLayout().ShowForm(owner, Point.Empty, Screen.AllScreens[0].Bounds.Size, "Mine", data), form =>
			{
				Tool(form, "toolSub_Add").PerformClick();
				// Saving under an existing name asks whether to keep it. Answering Yes saves, so
				// Mine then holds two areas.
				asked = Answer(() => Tool(form, "toolMain_Save").PerformClick(), "button_Yes");
			});
			Assert.Equal("Mine " + data.RmString("strSameName") + "\r\n" + data.RmString("strDoYouPreserveIt"), asked);
			Assert.Equal(2, Saved(data.LayoutData, "Mine").Count);
		}

		[Fact]
		public void ProgramEditorTakesDroppedLordadorContentsRefusesABadTimeWithItsMessageAndSaves()
		{
			TestData.Make(data.LordadorContentData, "Morning", new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = "M" });
			TestData.Make(data.LordadorContentData, "Evening", new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = "E" });
			string name = null;
			DragDropEffects effect = DragDropEffects.None;
			List<string> refusals = new List<string>();
			string total = null;
			Edit<FormEditProgram>(owner => new LordadorEditProgram().ShowForm(owner, EditLocation, EditSize, string.Empty, data), form =>
			{
				name = Ui.Find<TextBox>(form, "textBoxName").Text;
				DataGridView list = Ui.Find<DataGridView>(form, "dgvDst");
				// Both names arrive in one drop as a string array. The point (20, 40) lies inside
				// the grid, and DragEnter must accept the drop with Copy.
				effect = Drop(list, new[] { "Morning", "Evening" }, list.PointToScreen(new Point(20, 40)));
				// Once painted, the times are not written again: each write formats the cell anew.
				Ui.Until(() => false, 1);
				int writes = 0;
				list.CellValueChanged += delegate { writes++; };
				// Invalidate forces a repaint; a CellValueChanged during it would mean painting
				// writes the time cells.
				list.Invalidate();
				Ui.Until(() => false, 1);
				Assert.Equal(0, writes);
				foreach (string bad in new[] { "2:00:00", "soon" })
					refusals.Add(Answer(() => SetTime(list, 0, bad), "button_Ok"));
				// 1:30 is read as 90 seconds and 15 as 15 seconds, so the total is 105 seconds,
				// shown as 0:01:45.
				SetTime(list, 0, "1:30");
				SetTime(list, 1, "15");
				list.CurrentCell = list["dstNo", 0];
				total = Ui.Find<Label>(form, "labelTotalDisplayTime").Text;
				Tool(form, "toolMain_Save").PerformClick();
			});

			Assert.Equal(DragDropEffects.Copy, effect);
			string message = data.RmString("strSetDisplayTime") + "\r\n" + data.RmString("strExample") + "\r\n1:00:00 / 10:00 / 15";
			Assert.Equal(new[] { message, message }, refusals);
			Assert.Equal("0:01:45", total);
			Program[] saved = Saved(data.ProgramData, name).ToArray();
			Assert.Equal(new[] { "Morning", "Evening" }, saved.Select(p => p.Name).ToArray());
			Assert.Equal(new[] { 90, 15 }, saved.Select(p => p.Time).ToArray());
		}

		/// <summary>
		/// Types a time into a row's time cell and leaves the cell, as the user does.
		/// </summary>
		private static void SetTime(DataGridView list, int row, string time)
		{
			// BeginEdit(true) creates EditingControl, whose text is replaced. Moving to the dstNo
			// cell of the same row ends the edit, so the time is checked then.
			list.CurrentCell = list["dstTime", row];
			list.BeginEdit(true);
			list.EditingControl.Text = time;
			list.CurrentCell = list["dstNo", row];
		}

		[Fact]
		public void ProgramScheduleEditorTakesDroppedProgramsChangesASlotByDetailZoomsSavesAndShowsThemAgain()
		{
			TestData.Make(data.ProgramData, "News", new Program("N", 60));
			TestData.Make(data.ProgramData, "Music", new Program("M", 60));
			LordadorEditProgramSchedule editor = new LordadorEditProgramSchedule();
			string name = null;
			int hourHeight = 0, zoomedTop = 0, zoomedHeight = 0;
			Edit<FormEditProgramSchedule>(owner => editor.ShowForm(owner, EditLocation, EditSize, string.Empty, data), form =>
			{
				name = Ui.Find<TextBox>(form, "textBoxName").Text;
				LordadorTimeTable table = Ui.Find<LordadorTimeTable>(form, "lordadorTimeTable");
				Panel target = Ui.Find<Panel>(table, "panelBase");
				// picBase holds the hour rows and the program boxes. Drop points are given in its
				// coordinates, while the drop target is panelBase.
				PictureBox hours = Ui.Find<PictureBox>(table, "picBase");
				// One row of 60 pixels is an hour: drops at 9:30 and 13:30 fill 9:00 and 13:00.
				Drop(target, "News", hours.PointToScreen(new Point(100, 9 * 60 + 30)));
				Drop(target, "Music", hours.PointToScreen(new Point(100, 13 * 60 + 30)));

				// Detail on Music: its end becomes 15:30.
				PictureBox music = hours.Controls.OfType<PictureBox>().Single(p => p.Top >= 13 * 60);
				// A right press on the box comes before the menu item, whose ContextMenuStrip is
				// taken from the table's non-public field.
				Mouse(music, "OnMouseDown", MouseButtons.Right, 10, 10);
				ContextMenuStrip menu = Field<ContextMenuStrip>(table, "contextMenuStrip");
				// Registered before the menu click because the detail form opens while the click
				// is still running. The end-hour label is clicked before upd is set to 15, and the
				// end-minute label before it is set to 30.
				Timer detailOpen = WhenOpen<FormDetail>(detail =>
				{
					Ui.Raise(Ui.Find<Label>(detail, "labelEndHour"), "OnClick", EventArgs.Empty);
					Ui.Find<NumericUpDown>(detail, "upd").Value = 15;
					Ui.Raise(Ui.Find<Label>(detail, "labelEndMinute"), "OnClick", EventArgs.Empty);
					Ui.Find<NumericUpDown>(detail, "upd").Value = 30;
					Tool(detail, "toolDetail_Save").PerformClick();
				});
				menu.Items["toolStripMenuItem_Detail"].PerformClick();
				// Stopped so that if the detail form never opened, no timer is left waiting for
				// it.
				detailOpen.Stop();

				// Zoom in to half-hour rows: each minute is two pixels.
				hourHeight = music.Height;
				Ui.Click(form, "buttonReduce");
				zoomedTop = music.Top;
				zoomedHeight = music.Height;
				Ui.Click(form, "buttonSpread");
				Tool(form, "toolMain_Save").PerformClick();
			});

			// 13:00 at two pixels a minute is 13 × 60 × 2 = 1560, and one pixel of rounding is
			// allowed.
			Assert.InRange(zoomedTop, 13 * 60 * 2, 13 * 60 * 2 + 1);
			Assert.Equal(hourHeight * 2, zoomedHeight);
			ProgramSchedule[] saved = Saved(data.ProgramScheduleData, name).ToArray();
			Assert.Equal(new[] { "News", "Music" }, saved.Select(p => p.Name).ToArray());
			Assert.Equal(new[] { 9 * 60, 13 * 60 }, saved.Select(p => p.Start).ToArray());
			// Starts are in minutes, 540 and 780. Music runs from 13:00 to 15:30, or 150 minutes,
			// and News keeps the 60 minutes of its drop.
			Assert.Equal(new[] { 60, 150 }, saved.Select(p => p.Time).ToArray());

			string[] shown = null;
			Edit<FormEditProgramSchedule>(owner => editor.ShowForm(owner, EditLocation, EditSize, name, data), form =>
			{
				shown = Ui.Find<LordadorTimeTable>(form, "lordadorTimeTable").ItemList.Select(i => i.Name + " " + i.GetViewTime()).ToArray();
				Tool(form, "toolMain_Close").PerformClick();
			});
			// The reopened table shows each item with its start and end times.
			Assert.Equal(new[] { "News 9:00 - 10:00", "Music 13:00 - 15:30" }, shown);
		}

		[Fact]
		public void WeekScheduleEditorTakesProgramSchedulesOnWeekdaysRemovesOneSavesAndShowsThemAgain()
		{
			TestData.Make(data.ProgramScheduleData, "Weekday", new ProgramSchedule(0, 60, "P"));
			TestData.Make(data.ProgramScheduleData, "Holiday", new ProgramSchedule(0, 60, "P"));
			LordadorEditWeekSchedule editor = new LordadorEditWeekSchedule();
			string name = null;
			Edit<FormEditWeekSchedule>(owner => editor.ShowForm(owner, EditLocation, EditSize, string.Empty, data), form =>
			{
				name = Ui.Find<TextBox>(form, "textBoxName").Text;
				LordadorWeekTable table = Ui.Find<LordadorWeekTable>(form, "weekTable");
				// The table stands beside the program schedule list, as tall as it, as the designer places them.
				DataGridView list = Ui.Find<DataGridView>(form, "dgvSrc");
				Assert.Equal(new[] { list.Top, list.Bottom }, new[] { table.Top, table.Bottom });
				Panel days = Ui.Find<Panel>(table, "panel");
				// The day panel is split into seven equal rows, Sunday first, since DayOfWeek
				// counts from Sunday as 0. Each drop aims at a row's middle; Monday's, for
				// example, is at row + row / 2.
				int row = days.Height / 7;
				Func<DayOfWeek, Point> day = d => new Point(days.Width / 2, (int)d * row + row / 2);
				Func<DayOfWeek, Point> screen = d => days.PointToScreen(day(d));
				Drop(days, "Weekday", screen(DayOfWeek.Monday));
				Drop(days, "Weekday", screen(DayOfWeek.Tuesday));
				Drop(days, "Holiday", screen(DayOfWeek.Saturday));
				// Tuesday's entry is removed through its context menu.
				Control tuesday = days.GetChildAtPoint(day(DayOfWeek.Tuesday));
				// The right press comes before Delete is run from the entry's own context menu.
				Mouse(tuesday, "OnMouseDown", MouseButtons.Right, 10, 10);
				tuesday.ContextMenuStrip.Items["contextMenuStrip_Delete"].PerformClick();
				Tool(form, "toolMain_Save").PerformClick();
			});

			WeekSchedule[] saved = Saved(data.WeekScheduleData, name).ToArray();
			// Only Monday and Saturday remain, in day order.
			Assert.Equal(new[] { "Monday Weekday", "Saturday Holiday" }, saved.Select(w => w.Week + " " + w.Name).ToArray());

			string[] shown = null;
			Edit<FormEditWeekSchedule>(owner => editor.ShowForm(owner, EditLocation, EditSize, name, data), form =>
			{
				shown = Ui.Find<LordadorWeekTable>(form, "weekTable").ItemList.Select(i => i.Name).ToArray();
				Tool(form, "toolMain_Close").PerformClick();
			});
			// ItemList has one entry per day from Sunday, with an empty name on days that have no
			// schedule.
			Assert.Equal(new[] { "", "Weekday", "", "", "", "", "Holiday" }, shown);
		}

		[Fact]
		public void TheWeekTablePaintsADayColorAndALineColorSetAfterItIsBuilt()
		{
			LordadorWeekTable table = new LordadorWeekTable();
			// The colors are set after the table is built, so the paint must use these values and
			// not those it was built with.
			table.SundayColor = Color.Navy;
			table.LineColor = Color.Red;
			Control sunday = Ui.Find<Panel>(table, "panel").Controls[0];
			using (Bitmap shot = new Bitmap(sunday.Width, sunday.Height))
			using (Graphics g = Graphics.FromImage(shot))
			{
				Ui.Raise(sunday, "OnPaint", new PaintEventArgs(g, sunday.ClientRectangle));
				// A point 10 pixels in from the right edge lies in the entry part, painted in
				// SundayColor.
				Assert.Equal(Color.Navy.ToArgb(), shot.GetPixel(sunday.Width - 10, sunday.Height / 2).ToArgb());
				// The line between the day's name and its entry is 50 pixels in.
				Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(50, sunday.Height / 2).ToArgb());
			}
		}
	}
}
