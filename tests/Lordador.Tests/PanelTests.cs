/*
 * Drives the edit panel's WinForms windows as a user would, by finding controls by name and
 * pressing their toolbar items and buttons. The tests cover the type lists, the tree, the editors,
 * Remove, Display, Distribute and the developer settings. xUnit builds a new PanelTests for each
 * test, so each test gets its own data from TestData.Start, a player made in the constructor, and
 * its own LordadorEditPanel. A press that opens a window returns only after that window is closed,
 * so the handler that works the window is set up before the press. It is registered through
 * Ui.WhenOpen, or through Each and AnswerMessages, whose timers act on each window as it opens.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalviRex;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LayoutsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ProgramSchedulesData;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.WeekScheduleData;
using GalviRex.MessageBoxForm;
using GalviRex.Mode;
using GalviRex.SystemSettings;
using IxreZo;
using LordadorEditLordadorContentLib.EditForm;
using LordadorTreeViewLib;
using QuaraVo.EditForm;
using SelviVio;
using SelviVio.PanelForm;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace Lordador.Tests
{
	public class PanelTests
	{
		private readonly Lordador_Data data = TestData.Start();
		private readonly LordadorEditPanel panel = new LordadorEditPanel();

		public PanelTests()
		{
			// The player is created before any panel opens, and the Display tests play through it.
			LordadorStart.CreatePlayer(data);
		}

		/// <summary>
		/// The panel opened as the display window's menu item opens it.
		/// </summary>
		private FormEditPanel OpenPanel(Lordador_Data data, Lordador_Data.LordadorObjectType type)
		{
			// Create is called on every opening, including a second opening of the same panel. The
			// last visible FormEditPanel is returned, so a test that opens the panel twice gets
			// the window currently shown.
			panel.Create(data);
			panel.ShowPanel(type);
			return Application.OpenForms.OfType<FormEditPanel>().Last(f => f.Visible);
		}

		private static ToolStripItem Tool(Control owner, string name)
		{
			// Every ToolStrip under the owner is searched, and Find with true also searches
			// drop-down children. First throws when no item has the name, so a renamed item fails
			// the test here.
			return Ui.All(owner).OfType<ToolStrip>().SelectMany(s => s.Items.Find(name, true)).First();
		}

		private static void Press(Control owner, string name)
		{
			Tool(owner, name).PerformClick();
		}

		private static DataGridView Grid(Control owner, string listName)
		{
			// The rows live in the DataGridView named "dgv" inside the named LordadorObjectList.
			return Ui.Find<DataGridView>(Ui.Find<LordadorObjectList>(owner, listName), "dgv");
		}

		private static string[] Rows(Control owner, string listName)
		{
			// Names are read from the NameHeader column, in the grid's current row order.
			return Grid(owner, listName).Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells["NameHeader"].Value).ToArray();
		}

		/// <summary>
		/// Selects the rows of a list by name, as a user's click does.
		/// </summary>
		private static void Pick(Control owner, string listName, params string[] names)
		{
			DataGridView grid = Grid(owner, listName);
			// The selection is cleared first, so only the named rows end up selected. A name with
			// no row selects nothing, and no error is raised.
			grid.ClearSelection();
			foreach (DataGridViewRow row in grid.Rows)
			{
				if (names.Contains((string)row.Cells["NameHeader"].Value)) row.Selected = true;
			}
		}

		/// <summary>
		/// Acts once on each window of the type that opens, until stopped.
		/// </summary>
		private static Timer Each<T>(Action<T> act) where T : Form
		{
			// HashSet.Add returns false for a form already handled, so each window is acted on
			// once even though the timer ticks every 100 ms while it stays open.
			HashSet<Form> seen = new HashSet<Form>();
			Timer timer = new Timer();
			timer.Interval = 100;
			timer.Tick += delegate
			{
				// ToArray copies the matching forms before any act runs, because an act that
				// closes or opens a window changes Application.OpenForms.
				foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.Visible && seen.Add(f)).ToArray()) act(form);
			};
			timer.Start();
			return timer;
		}

		/// <summary>
		/// Answers every message box with Yes (or OK) and keeps its text.
		/// </summary>
		private static Timer AnswerMessages(List<string> messages)
		{
			// A box with a visible Yes button gets Yes, and any other box gets OK. The message
			// label's text is recorded before the click.
			return Each<FormMessageBox>(box =>
			{
				messages.Add(Ui.Find<Label>(box, "labelMessage").Text);
				Button yes = Ui.Find<Button>(box, "button_Yes");
				(yes.Visible ? yes : Ui.Find<Button>(box, "button_Ok")).PerformClick();
			});
		}

		/// <summary>
		/// Distributes to a folder standing in for a removable drive (this machine has none): the
		/// list's drive menu raises its Distribute event with that drive, the dialog's Distribute
		/// button starts the copy, and the panel closes the dialog when the copy ends. Returns the
		/// dialog's texts.
		/// </summary>
		private string[] Distribute(FormEditPanel form, string drive, string name)
		{
			// Reflection reaches a non-public DriveInfo constructor that takes a path and a
			// file-system name. This yields a DriveInfo for the folder with the file-system name
			// vfat.
			DriveInfo removable = (DriveInfo)Activator.CreateInstance(typeof(DriveInfo), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { drive, "vfat" }, null);
			LordadorObjectList list = Ui.Find<LordadorObjectList>(form, "lordadorObjectList");
			string[] shown = null;
			// The dialog handler is registered before the invoke that opens it. It records every
			// label's text and then presses the button whose text is the strDistribute resource
			// string.
			Ui.WhenOpen<FormDistribute>(dialog =>
			{
				shown = Ui.All(dialog).OfType<Label>().Select(l => l.Text).ToArray();
				Ui.All(dialog).OfType<Button>().Single(b => b.Text == data.RmString("strDistribute")).PerformClick();
			});
			// The private delegate field distributeList is read by name. If the field is renamed,
			// GetField returns null and this line throws.
			Delegate distribute = (Delegate)typeof(LordadorObjectList).GetField("distributeList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
			distribute.DynamicInvoke(list, removable, name);
			// This stays null if no FormDistribute opened.
			return shown;
		}

		[Fact]
		public void ThePanelOpensOnThePlayerListsEachTypeAndTheTreeOpensAnEditor()
		{
			// One object of each type is made, each linked to the one before: content, lordador
			// content, program, program schedule and week schedule. Each list then has one user
			// object, and the tree can show the chain.
			TestData.Make(data.ContentData, "C1", new Content("Telop", "T", "Hello", new TelopAttributeClass(), 1, ""));
			TestData.Make(data.LordadorContentData, "LC1", new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = "C1" });
			TestData.Make(data.ProgramData, "P1", new Program("LC1", 30));
			TestData.Make(data.ProgramScheduleData, "PS1", new ProgramSchedule(0, 60, "P1"));
			TestData.Make(data.WeekScheduleData, "W1", new WeekSchedule("PS1", DayOfWeek.Monday));
			FormEditPanel form = OpenPanel(data, data.MediaPlayerSettings.OpenObjectType);
			System.Drawing.Rectangle screen = Screen.PrimaryScreen.Bounds;
			// The window must be centred on the primary screen, using integer halves of both
			// sizes.
			Assert.Equal(new System.Drawing.Point(screen.Width / 2 - form.Width / 2, screen.Height / 2 - form.Height / 2), form.Location);
			Assert.Equal(new[] { "C1" }, Rows(form, "lordadorObjectList"));
			bool editing = false;
			Ui.WhenOpen<FormEditContent>(editor =>
			{
				editing = true;
				editor.Close();
			});
			Press(form, "toolMain_New");
			Assert.True(editing);

			Press(form, "toolMain_Layout");
			// The test makes no layout, so the four rows are the layouts that the data starts
			// with, "All Screen" among them.
			Assert.Equal(4, Rows(form, "lordadorObjectList").Length);
			Assert.Contains("All Screen", Rows(form, "lordadorObjectList"));
			Press(form, "toolMain_LordadorContent");
			Assert.Equal(new[] { "LC1" }, Rows(form, "lordadorObjectList"));
			Press(form, "toolMain_Program");
			Assert.Equal(new[] { "P1" }, Rows(form, "lordadorObjectList"));
			Press(form, "toolMain_ProgramSchedule");
			Assert.Equal(new[] { "PS1" }, Rows(form, "lordadorObjectList"));
			Press(form, "toolMain_WeekSchedule");
			Assert.Equal(new[] { "W1" }, Rows(form, "lordadorObjectList"));
			Assert.True(((ToolStripButton)Tool(form, "toolMain_WeekSchedule")).Checked);

			Press(form, "toolMain_List");
			FormTree tree = Application.OpenForms.OfType<FormTree>().Single(f => f.Visible);
			TreeView view = Ui.Find<TreeView>(tree, "treeView");
			// The tree has six root nodes. The lordador content node is found by the text of the
			// strLordadorContentName resource string.
			Assert.Equal(6, view.Nodes.Count);
			TreeNode lordadorContent = view.Nodes.Cast<TreeNode>().Single(n => n.Text == data.RmString("strLordadorContentName")).Nodes[0];
			Assert.Equal("LC1", lordadorContent.Text);
			// C1 sits two levels below LC1 (Nodes[0].Nodes[0]), not as its direct child.
			Assert.Equal("C1", lordadorContent.Nodes[0].Nodes[0].Text);

			string edited = null;
			Ui.WhenOpen<FormEditLordadorContent>(editor =>
			{
				edited = Ui.Find<TextBox>(editor, "textBoxName").Text;
				Press(editor, "toolMain_Close");
			});
			// A right press on the node opens the menu on it, whatever was selected before.
			view.SelectedNode = lordadorContent.Parent;
			lordadorContent.EnsureVisible();
			System.Drawing.Rectangle bounds = lordadorContent.Bounds;
			// The right press is raised at a point two pixels inside the node's bounds, so the hit
			// falls on the node itself.
			Ui.Raise(view, "OnMouseDown", new MouseEventArgs(MouseButtons.Right, 1, bounds.X + 2, bounds.Y + 2, 0));
			view.ContextMenuStrip.Show(view, bounds.Location);
			view.ContextMenuStrip.Items["contextMenuStrip_Edit"].PerformClick();
			Assert.Equal("LC1", edited);
			// After Edit the tree is closed and the panel's type switches to lordador contents:
			// List is unchecked and LordadorContent is checked.
			Assert.True(tree.IsDisposed);
			Assert.False(((ToolStripButton)Tool(form, "toolMain_List")).Checked);
			Assert.True(((ToolStripButton)Tool(form, "toolMain_LordadorContent")).Checked);
			Press(form, "toolMain_Close");
		}

		[Fact]
		public void TheLordadorContentEditorAssignsContentsToTheLayoutsAreasAndReopensThem()
		{
			TestData.Make(data.ContentData, "News", new Content("Web", "N", "http://localhost/", null, 30, ""));
			TestData.Make(data.ContentData, "Ticker", new Content("Telop", "T", "Hello", new TelopAttributeClass(), 1, ""));
			// Chosen twice from the display window's menu: the open panel is shown again, and New still opens one editor.
			OpenPanel(data, Lordador_Data.LordadorObjectType.LordadorContent);
			FormEditPanel form = OpenPanel(data, Lordador_Data.LordadorObjectType.LordadorContent);

			int editors = 0;
			Timer edit = Each<FormEditLordadorContent>(editor =>
			{
				// A second editor is closed at once. The count then exceeds one and the assertion
				// below fails.
				if (++editors > 1)
				{
					Press(editor, "toolMain_Close");
					return;
				}
				TextBox name = Ui.Find<TextBox>(editor, "textBoxName");
				name.Text = "Lobby";
				// Setting Text from code leaves TextBox.Modified false, so it is set by hand to
				// make the name count as typed.
				name.Modified = true;
				// The steps pick a layout with two areas. Button1 and Button2 each open the
				// contents list for their area, and a pick there fills the area; Save then stores
				// the object.
				Ui.Click(editor, "buttonSelectLayout");
				Pick(editor, "lordadorObjectListLayout", "All Screen with Telop");
				Press(Ui.Find<LordadorObjectList>(editor, "lordadorObjectListLayout"), "toolMain_Select");
				Ui.Click(editor, "Button1");
				Pick(editor, "lordadorObjectListContent", "News");
				Press(Ui.Find<LordadorObjectList>(editor, "lordadorObjectListContent"), "toolMain_Select");
				Ui.Click(editor, "Button2");
				Pick(editor, "lordadorObjectListContent", "Ticker");
				Press(Ui.Find<LordadorObjectList>(editor, "lordadorObjectListContent"), "toolMain_Select");
				Press(editor, "toolMain_Save");
			});
			Press(form, "toolMain_New");
			// The timer is stopped, so the editor opened later for Edit is not handled by this
			// counter.
			edit.Stop();
			Assert.Equal(1, editors);
			Assert.Equal(new[] { "Lobby" }, Rows(form, "lordadorObjectList"));

			string layout = null, first = null, second = null, typedFirst = null;
			int areas = 0, typedAreas = 0;
			Exception typing = null;
			Ui.WhenOpen<FormEditLordadorContent>(editor =>
			{
				layout = Ui.Find<TextBox>(editor, "textBoxLayoutName").Text;
				areas = Ui.Find<ComboBox>(editor, "comboBoxDisplayArea").Items.Count;
				first = Ui.Find<TextBox>(editor, "textBoxContent1").Text;
				second = Ui.Find<TextBox>(editor, "textBoxContent2").Text;
				// A layout of one area typed over the stored one of two, and Enter.
				TextBox layoutName = Ui.Find<TextBox>(editor, "textBoxLayoutName");
				layoutName.Text = "All Screen";
				// An exception from Enter is caught and asserted null below, rather than escaping
				// the handler.
				try { Ui.Raise(layoutName, "OnKeyDown", new KeyEventArgs(Keys.Return)); }
				catch (Exception e) { typing = e; }
				typedAreas = Ui.Find<ComboBox>(editor, "comboBoxDisplayArea").Items.Count;
				typedFirst = Ui.Find<TextBox>(editor, "textBoxContent1").Text;
				Press(editor, "toolMain_Close");
			});
			Pick(form, "lordadorObjectList", "Lobby");
			// Any message box shown while the editor opens or closes is answered Yes.
			Timer answer = AnswerMessages(new List<string>());
			Press(form, "toolMain_Edit");
			answer.Stop();
			Assert.Equal("All Screen with Telop", layout);
			Assert.Equal(2, areas);
			Assert.Equal("News", first);
			Assert.Equal("Ticker", second);
			Assert.Null(typing);
			// After a one-area layout is typed in, the area list shrinks to one item, while area 1
			// keeps the content stored for it.
			Assert.Equal(1, typedAreas);
			Assert.Equal("News", typedFirst);
			Press(form, "toolMain_Close");
		}

		[Fact]
		public void RemoveDeletesTheSelectedObjectsButRefusesASystemOneWithItsMessage()
		{
			TestData.Make(data.LayoutData, "Mine", new Layout(0f, 0f, 1f, 1f, 1));
			FormEditPanel form = OpenPanel(data, Lordador_Data.LordadorObjectType.Layout);
			// One built-in layout and one made by the test are selected together.
			Pick(form, "lordadorObjectList", "All Screen", "Mine");

			List<string> messages = new List<string>();
			Timer answer = AnswerMessages(messages);
			Press(form, "toolMain_Remove");
			answer.Stop();

			// Two messages come in order: removed, then "cannot be deleted" followed by the
			// refused name on its own line. Only the test's layout is removed, from both the grid
			// and the stored data.
			Assert.Equal(new[] { data.RmString("strRemoved"), data.RmString("strCanNotBeDeleted") + "\r\nAll Screen" }, messages);
			Assert.Contains("All Screen", Rows(form, "lordadorObjectList"));
			Assert.DoesNotContain("Mine", Rows(form, "lordadorObjectList"));
			Assert.Null(data.LayoutData.Inquire("Mine"));
			Press(form, "toolMain_Close");
		}

		[Fact]
		public void AListSetToSingleSelectionKeepsOneRowPicked()
		{
			using (Form form = new Form())
			{
				LordadorObjectList list = new LordadorObjectList();
				list.Name = "list";
				form.Controls.Add(list);
				form.Show();
				// Single selection is set before the grid is filled.
				list.MultiSelectionEnable = false;
				list.ShowDataGridView(LordadorObjectList.ListMode.New, false, data, Lordador_Data.LordadorObjectType.Layout, System.Drawing.Point.Empty);
				// A click on the first row, then Ctrl+A, which selects every row of a list of several rows.
				DataGridView grid = Grid(form, "list");
				// Column 1 is used for the current cell.
				grid.CurrentCell = grid.Rows[0].Cells[1];
				Ui.Raise(grid, "OnKeyDown", new KeyEventArgs(Keys.A | Keys.Control));
				Assert.Equal(1, grid.SelectedRows.Count);
			}
		}

		[Fact]
		public void ShownAgainThePanelListsTheTypeItWasAskedFor()
		{
			TestData.Make(data.ContentData, "C1", new Content("Telop", "T", "Hello", new TelopAttributeClass(), 1, ""));
			OpenPanel(data, Lordador_Data.LordadorObjectType.Layout);
			FormEditPanel form = OpenPanel(data, Lordador_Data.LordadorObjectType.Layout);
			// The second showing must list layouts again and check the Layout button, not keep
			// whatever type was shown before.
			Assert.Contains("All Screen", Rows(form, "lordadorObjectList"));
			Assert.True(((ToolStripButton)Tool(form, "toolMain_Layout")).Checked);
			Press(form, "toolMain_Close");
		}

		[Fact]
		public void DisplayBuildsTheDisplayDataAndTheDisplayWindowPlaysIt()
		{
			string image = TestData.ImageFile(data, "a.png");
			TestData.MakeImageScreen(data, "LC", image, 30);
			FormLordador window = new FormLordador(data);
			window.Show();
			// The edit panel is opened from the display window's own menu, found by the text of
			// the strEditPanel resource string.
			window.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == data.RmString("strEditPanel")).PerformClick();
			FormEditPanel form = Application.OpenForms.OfType<FormEditPanel>().Last(f => f.Visible);

			Press(form, "toolMain_LordadorContent");
			Pick(form, "lordadorObjectList", "LC");
			// Display must write LC.xml into the display data folder, close the panel, make the
			// window show the image and record LC as the displayed object.
			Press(form, "toolMain_Display");
			Assert.True(File.Exists(Path.Combine(data.DisplayDataLordadorContentFolder, "LC.xml")));
			Assert.True(form.IsDisposed);
			// The window is polled for up to 10 while it starts playing.
			Assert.True(Ui.Until(() => Ui.ShownImage(window) == image, 10));
			Assert.Equal("LC", data.LordadorDisplayObjectName);
			window.Close();
		}

		[Fact]
		public void DisplayWhileShowingPlaysTheObjectAsEditedSince()
		{
			string imageA = TestData.ImageFile(data, "a.png"), imageB = TestData.ImageFile(data, "b.png");
			TestData.MakeImageScreen(data, "LC", imageA, 30);
			FormLordador window = new FormLordador(data);
			window.Show();
			ToolStripItem editPanel = window.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == data.RmString("strEditPanel"));
			foreach (string image in new[] { imageA, imageB })
			{
				// MakeImageScreen also made a contents list named LC, and its first entry's link
				// is replaced and saved before each Display. The window must then show the newly
				// saved image each time.
				data.ContentData.Inquire("LC").ContentList[0].Link = image;
				data.ContentData.Save("LC");
				editPanel.PerformClick();
				FormEditPanel form = Application.OpenForms.OfType<FormEditPanel>().Last(f => f.Visible);
				Press(form, "toolMain_LordadorContent");
				Pick(form, "lordadorObjectList", "LC");
				Press(form, "toolMain_Display");
				Assert.True(Ui.Until(() => Ui.ShownImage(window) == image, 10), "shows " + Ui.ShownImage(window));
			}
			window.Close();
		}

		[Fact]
		public void DistributeWritesTheDisplayDataAndLocalFilesUnderTheDrivesFolder()
		{
			// No removable drive here: a folder stands in for the drive the list offers.
			string drive = TestData.NewFolder();
			// A file left in the distribution folder must be gone afterwards, so the folder's old
			// content is removed.
			Directory.CreateDirectory(Path.Combine(drive, Lordador_Data.ConstLordadorDataDistributeFolder));
			File.WriteAllText(Path.Combine(drive, Lordador_Data.ConstLordadorDataDistributeFolder, "old.txt"), "old");

			string image = TestData.ImageFile(data, "a.png");
			Content local = new Content("Image", "A", image, null, 30, "");
			local.Local = true;
			TestData.Make(data.ContentData, "Pictures", local);
			// An area whose contents list is gone is left out.
			TestData.Make(data.LordadorContentData, "LC", new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = "Pictures" },
				new LordadorContent { LayoutName = "All Screen with Telop", No = 2, ContentsName = "Gone" });
			FormEditPanel form = OpenPanel(data, Lordador_Data.LordadorObjectType.LordadorContent);
			Pick(form, "lordadorObjectList", "LC");

			string[] shown = Distribute(form, drive, "LC");

			string folder = Path.Combine(drive, Lordador_Data.ConstLordadorDataDistributeFolder, Lordador_Data.ConstDisplayDataFolder);
			// The dialog's labels must include the name being distributed, and the dialog must be
			// closed when the copy ends.
			Assert.Contains("LC", shown);
			Assert.False(Application.OpenForms.OfType<FormDistribute>().Any());
			Assert.False(File.Exists(Path.Combine(drive, Lordador_Data.ConstLordadorDataDistributeFolder, "old.txt")));
			string xml = File.ReadAllText(Path.Combine(folder, Lordador_Data.ConstLordadorContentsFolder, "LC.xml"));
			Assert.Contains("a.png", xml);
			// The written XML names the image file but not its full source path, and the image
			// itself is copied under the local data folder because the content is Local.
			Assert.DoesNotContain(image, xml);
			Assert.True(File.Exists(Path.Combine(folder, Lordador_Data.ConstLocalDataFolder, "a.png")));
			Press(form, "toolMain_Close");
		}

		[Fact]
		public void ADistributionThatFailsSaysWhyAndClosesTheDialog()
		{
			// A file where the drive's distribution folder belongs: the folder cannot be made.
			string drive = TestData.NewFolder();
			// A plain file takes the distribution folder's name, so creating that directory fails.
			File.WriteAllText(Path.Combine(drive, Lordador_Data.ConstLordadorDataDistributeFolder), "");
			TestData.MakeImageScreen(data, "LC", TestData.ImageFile(data, "a.png"), 30);
			FormEditPanel form = OpenPanel(data, Lordador_Data.LordadorObjectType.LordadorContent);
			Pick(form, "lordadorObjectList", "LC");

			List<string> messages = new List<string>();
			Timer answer = AnswerMessages(messages);
			Distribute(form, drive, "LC");
			answer.Stop();

			Assert.False(Application.OpenForms.OfType<FormDistribute>().Any());
			// The failure must produce exactly one message box, and the dialog must still close.
			Assert.Single(messages);
			Press(form, "toolMain_Close");
		}

		[Fact]
		public void DistributingAProgramWritesEveryScreenAndLeavesTheContentsAsTheyWere()
		{
			string drive = TestData.NewFolder();
			string image = TestData.ImageFile(data, "a.png");
			Content local = new Content("Image", "A", image, null, 30, "");
			local.Local = true;
			TestData.Make(data.ContentData, "Pictures", local);
			TestData.Make(data.ContentData, "Ticker", new Content("Telop", "T", "Hello", new TelopAttributeClass(), 1, ""));
			TestData.Make(data.LordadorContentData, "LC1", new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = "Pictures" });
			TestData.Make(data.LordadorContentData, "LC2", new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = "Pictures" });
			TestData.Make(data.LordadorContentData, "LC3", new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = "Ticker" });
			// The program has three screens. Two of them share the local Pictures contents, and
			// one uses a telop.
			TestData.Make(data.ProgramData, "P", new Program("LC1", 30), new Program("LC2", 30), new Program("LC3", 30));
			FormEditPanel form = OpenPanel(data, Lordador_Data.LordadorObjectType.Program);
			Pick(form, "lordadorObjectList", "P");

			Distribute(form, drive, "P");
			string folder = Path.Combine(drive, Lordador_Data.ConstLordadorDataDistributeFolder, Lordador_Data.ConstDisplayDataFolder, Lordador_Data.ConstLordadorContentsFolder);
			// Each lordador content of the program gets one XML file, listed sorted by file name.
			Assert.Equal(new[] { "LC1.xml", "LC2.xml", "LC3.xml" }, Directory.GetFiles(folder).Select(Path.GetFileName).OrderBy(n => n).ToArray());
			// The stored link is still the full source path after distribution.
			Assert.Equal(image, data.ContentData.Inquire("Pictures").ContentList[0].Link);
			Press(form, "toolMain_Close");
		}

		[Fact]
		public void TheSettingsButtonShowsOnlyAtDeveloperLevelAndOpensTheViewSettings()
		{
			// Available, not Visible: with this machine's fallback font the right-hand items sit in the strip's overflow.
			FormEditPanel trial = OpenPanel(data, Lordador_Data.LordadorObjectType.Content);
			// At the level TestData.Start gives by default, the settings item must not be
			// available.
			Assert.False(Tool(trial, "toolMain_Setting").Available);
			Press(trial, "toolMain_Close");

			// A second data set at Developer level in ControlCenter mode gets its own player
			// before its panel opens.
			Lordador_Data developer = TestData.Start(LordadorMode.LordadorExecuteMode.ControlCenter, LordadorMode.LordadorExecuteLevel.Developer);
			LordadorStart.CreatePlayer(developer);
			FormEditPanel form = OpenPanel(developer, Lordador_Data.LordadorObjectType.Content);
			Assert.True(Tool(form, "toolMain_Setting").Available);
			bool opened = false;
			Ui.WhenOpen<FormMediaPalyerDevelopSettings>(settings =>
			{
				opened = true;
				settings.Close();
			});
			Press(form, "toolMain_Setting");
			Assert.True(opened);
			Press(form, "toolMain_Close");
		}
	}
}
