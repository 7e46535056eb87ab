/*
 * Drives the player window from start to finish. Each test writes content, Lordador-content,
 * program, schedule or week-schedule files into its own data folder through TestData, then opens a
 * FormLordador over that data and calls Play or Stop. Ui.Until then pumps the message loop while
 * polling two things: the image file a visible PictureBox shows, and the display status and object
 * name on the same Lordador_Data. Tests that open a form write all their data first. Each bounded
 * wait is sized against the seconds or minutes stored in the items it plays.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalviRex;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ProgramSchedulesData;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.WeekScheduleData;
using GalviRex.Generic;
using GalviRex.Mode;
using LordadorDisplayDataLib;
using Xunit;

namespace Lordador.Tests
{
	/// <summary>
	/// xUnit makes a new instance for every test, so the field initializers give each test its own
	/// data folder and its own pair of images.
	/// </summary>
	public class PlayerTests
	{
		/// <summary>
		/// The form is built over this object, so the tests read LordadorDisplayStatus and
		/// LordadorDisplayObjectName straight from it after the form has acted.
		/// </summary>
		private readonly Lordador_Data data = TestData.Start(LordadorMode.LordadorExecuteMode.MediaPlayer, LordadorMode.LordadorExecuteLevel.Trial);
		private readonly string imageA, imageB;

		public PlayerTests()
		{
			// Both images are written into the data folder. ShownImage returns
			// PictureBox.ImageLocation, and the assertions compare it with these full paths.
			imageA = TestData.ImageFile(data, "a.png");
			imageB = TestData.ImageFile(data, "b.png");
		}

		private FormLordador Open()
		{
			FormLordador form = new FormLordador(data);
			form.Show();
			return form;
		}

		[Fact]
		public void TheWindowOpensWithItsTitleAndCloseEndsIt()
		{
			FormLordador form = Open();
			// The expected title is a fixed text followed by whatever GetExexuteTitle returns for
			// this mode and level. The window must cover the whole primary screen.
			Assert.Equal("Lordador 2008 Media Player" + data.GetExexuteTitle(), form.Text);
			Assert.Equal(Screen.PrimaryScreen.Bounds, form.Bounds);
			// Single throws if the context menu has no item with the text "Close" or has more than
			// one.
			form.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Close").PerformClick();
			Assert.True(form.IsDisposed);
		}

		[Fact]
		public void ALordadorContentShowsEachContentForItsTimeBesideItsTelop()
		{
			// Each image lasts one second, so a five-second wait is enough for the list to move
			// from A to B and then loop back to A.
			TestData.Make(data.ContentData, "Images", new Content("Image", "A", imageA, null, 1, ""), new Content("Image", "B", imageB, null, 1, ""));
			// A telop saved without its detail setting holds no colours.
			TestData.Make(data.ContentData, "Telop", new Content("Telop", "T", "Welcome", null, 0, ""));
			// Both entries use the same layout name with different No values: one area holds the
			// image list and the other holds the telop.
			TestData.Make(data.LordadorContentData, "LC",
				new LordadorContent { LayoutName = "All Screen with Telop", No = 1, ContentsName = "Images" },
				new LordadorContent { LayoutName = "All Screen with Telop", No = 2, ContentsName = "Telop" });
			FormLordador form = Open();

			// The first wait allows ten seconds for start-up. The later five-second waits only
			// have to cover one-second items.
			form.Play(Lordador_Data.LordadorObjectType.LordadorContent, "LC", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA, 10));
			Assert.Equal(Lordador_Data.LordadorDisplayStatusMode.Display, data.LordadorDisplayStatus);
			Assert.Equal("LC", data.LordadorDisplayObjectName);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageB, 5));
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA, 5));

			// After Stop, no visible picture may remain and the status must read Disappear.
			form.Stop();
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == null, 5));
			Assert.Equal(Lordador_Data.LordadorDisplayStatusMode.Disappear, data.LordadorDisplayStatus);
			form.Close();
		}

		[Fact]
		public void AWebContentIsShownInItsBrowserForItsTime()
		{
			// The web item runs for one second, then the image for one second. The expected cycle
			// is browser, then image with the browser hidden, then browser again.
			TestData.Make(data.ContentData, "Mixed", new Content("Web", "W", "http://localhost/", null, 1, ""), new Content("Image", "A", imageA, null, 1, ""));
			TestData.Make(data.LordadorContentData, "LC", new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = "Mixed" });
			FormLordador form = Open();

			form.Play(Lordador_Data.LordadorObjectType.LordadorContent, "LC", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			// Checks every nested control, not only direct children, for a visible WebBrowser.
			Func<bool> webShown = () => Ui.All(form).OfType<WebBrowser>().Any(w => w.Visible);
			Assert.True(Ui.Until(webShown, 10));
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA && !webShown(), 5));
			Assert.True(Ui.Until(webShown, 5));
			form.Close();
		}

		[Fact]
		public void AProgramSwitchesAfterEachItemsTimeAndLoops()
		{
			// Each screen's image content lasts 30 seconds but each program item lasts 2, so the
			// switch seen within the six-second waits must come from the program.
			TestData.MakeImageScreen(data, "First", imageA, 30);
			TestData.MakeImageScreen(data, "Second", imageB, 30);
			TestData.Make(data.ProgramData, "P", new Program("First", 2), new Program("Second", 2));
			FormLordador form = Open();

			form.Play(Lordador_Data.LordadorObjectType.Program, "P", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA, 10));
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageB, 6));
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA, 6));
			form.Close();
		}

		[Fact]
		public void AScheduleIsHiddenBetweenSlotsAndStopsAfterTheLast()
		{
			TestData.MakeImageScreen(data, "Screen", imageA, 30);
			// The program item runs for 30 minutes' worth of seconds only in name; here it is 30
			// seconds, longer than any wait that follows.
			TestData.Make(data.ProgramData, "P", new Program("Screen", 30));
			// At any time of day: a slot of no length at 00:00 has ended, one at 24:00 is still to come, and one of 24 hours is on.
			TestData.Make(data.ProgramScheduleData, "Between", new ProgramSchedule(0, 0, "P"), new ProgramSchedule(24 * 60, 1, "P"));
			TestData.Make(data.ProgramScheduleData, "Over", new ProgramSchedule(0, 0, "P"));
			TestData.Make(data.ProgramScheduleData, "Now", new ProgramSchedule(0, 24 * 60, "P"));
			FormLordador form = Open();

			form.Play(Lordador_Data.LordadorObjectType.ProgramSchedule, "Now", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA, 10));

			// Only the object name changes here. Until returning false means that for three
			// seconds no picture appeared and the status stayed Display.
			form.Play(Lordador_Data.LordadorObjectType.ProgramSchedule, "Between", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => data.LordadorDisplayObjectName == "Between", 10));
			Assert.False(Ui.Until(() => Ui.ShownImage(form) != null || data.LordadorDisplayStatus != Lordador_Data.LordadorDisplayStatusMode.Display, 3));

			// The only slot of "Over" is a zero-length slot at minute 0, already past, so playing
			// it must end in Disappear.
			form.Play(Lordador_Data.LordadorObjectType.ProgramSchedule, "Over", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => data.LordadorDisplayStatus == Lordador_Data.LordadorDisplayStatusMode.Disappear, 10));
			form.Close();
		}

		[Fact]
		public void AWeekSchedulePlaysTodaysProgramSchedule()
		{
			TestData.MakeImageScreen(data, "Today", imageA, 30);
			TestData.MakeImageScreen(data, "Other", imageB, 30);
			TestData.Make(data.ProgramData, "Today", new Program("Today", 30));
			TestData.Make(data.ProgramData, "Other", new Program("Other", 30));
			TestData.Make(data.ProgramScheduleData, "Today", new ProgramSchedule(0, 24 * 60, "Today"));
			TestData.Make(data.ProgramScheduleData, "Other", new ProgramSchedule(0, 24 * 60, "Other"));
			// Builds one WeekSchedule for each of the seven DayOfWeek values, naming "Today" for
			// the current day and "Other" for the rest.
			TestData.Make(data.WeekScheduleData, "Week", Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>()
				.Select(day => new WeekSchedule(day == DateTime.Now.DayOfWeek ? "Today" : "Other", day)).ToArray());
			FormLordador form = Open();

			form.Play(Lordador_Data.LordadorObjectType.WeekSchedule, "Week", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA, 10));
			form.Close();
		}

		[Fact]
		public void AnAreaWhoseLayoutIsMissingIsLeftOutAndTheOthersShow()
		{
			TestData.Make(data.ContentData, "Images", new Content("Image", "A", imageA, null, 30, ""));
			// The layout "Gone" is never made. The second entry must still show its image, which
			// proves the area with the missing layout is dropped rather than failing the whole
			// content.
			TestData.Make(data.LordadorContentData, "LC",
				new LordadorContent { LayoutName = "Gone", No = 1, ContentsName = "Images" },
				new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = "Images" });
			FormLordador form = Open();
			form.Play(Lordador_Data.LordadorObjectType.LordadorContent, "LC", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA, 10));
			form.Close();
		}

		[Fact]
		public void ASlotWhoseProgramHasNoItemShowsNothing()
		{
			// Make with no items creates an empty program file.
			TestData.Make(data.ProgramData, "Empty");
			TestData.Make(data.ProgramScheduleData, "S", new ProgramSchedule(0, 24 * 60, "Empty"));
			TestData.Make(data.WeekScheduleData, "Week", Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().Select(day => new WeekSchedule("S", day)).ToArray());
			FormLordador form = Open();
			form.Play(Lordador_Data.LordadorObjectType.ProgramSchedule, "S", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			// There is nothing to show, so only the object name can be waited for. The null
			// picture is then checked after the week schedule takes over.
			Assert.True(Ui.Until(() => data.LordadorDisplayObjectName == "S", 10));
			form.Play(Lordador_Data.LordadorObjectType.WeekSchedule, "Week", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => data.LordadorDisplayObjectName == "Week", 10));
			Assert.Null(Ui.ShownImage(form));
			form.Close();
		}

		[Fact]
		public void DisplayDataReadAgainHoldWhatTheirFilesHold()
		{
			TestData.MakeImageScreen(data, "First", imageA, 30);
			TestData.MakeImageScreen(data, "Second", imageB, 30);
			TestData.Make(data.ProgramData, "P", new Program("First", 1), new Program("Second", 1));
			TestData.Make(data.ProgramScheduleData, "S", new ProgramSchedule(0, 24 * 60, "P"));
			TestData.Make(data.WeekScheduleData, "Week", Enum.GetValues(typeof(DayOfWeek)).Cast<DayOfWeek>().Select(day => new WeekSchedule("S", day)).ToArray());
			// Builds the display data for the whole chain from the week down to its screens, so
			// the later reads find it by name.
			new DisplayDataList(data).CreateDisplayData(Lordador_Data.LordadorObjectType.WeekSchedule, "Week", DisplayDataList.ControlMode.Display);

			// Read by name, as LordadorViewer.LordadorPlay reads data made before.
			DisplayDataList week = new DisplayDataList(data);
			week.ReadDisplayData(Lordador_Data.LordadorObjectType.WeekSchedule, "Week");
			// The week resolves through S and P to P's first item, the screen "First".
			Assert.Equal("First", week.GetDisplayLordadorContent().Name);

			DisplayLordadorContent screen = new DisplayLordadorContent(data);
			screen.ReadDisplayData("First");
			// Reading the same screen twice must leave one area, not two.
			screen.ReadDisplayData("First");
			Assert.Single(screen.DisplayAreaDataList);

			// A program on its second item, read again with one item.
			DisplayProgram program = new DisplayProgram(data);
			program.ReadDisplayData("P");
			Assert.True(program.CheckDisplayTime());
			ContentCollections<Program> items = data.ProgramData.Inquire("P");
			// P drops to only its first item. DeleteDisplayData clears what was built, so
			// CreateDisplayData reads the one-item file again. With the position left at the
			// second item, only index 0 exists, and the expected item is "First".
			items.Remove(items.ContentList[1]);
			data.ProgramData.Save("P");
			data.DeleteDisplayData();
			program.CreateDisplayData("P", DisplayProgram.ControlMode.Display);
			Assert.Equal("First", program.GetItem().Name);
		}

		[Fact]
		public void TheLastObjectShownPlaysAgainAtTheNextStart()
		{
			// The Lordador content here is named "LC", so the object recorded as last shown is
			// "LC".
			TestData.MakeImageScreen(data, "LC", imageA, 30);
			FormLordador form = Open();
			form.Play(Lordador_Data.LordadorObjectType.LordadorContent, "LC", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA, 10));
			form.Close();

			// The trace log is named by the second of the start.
			System.Threading.Thread.Sleep(1100);
			// Builds a second data object over the same DataPath. No Play is called on the
			// restarted form, so the image can only come from the recorded last object.
			Lordador_Data again = new Lordador_Data(data.DataPath, LordadorMode.LordadorExecuteMode.MediaPlayer, LordadorMode.LordadorExecuteLevel.Trial, false, false);
			Assert.Equal(Lordador_Data.LordadorObjectType.LordadorContent, again.LastDisplayObjectType);
			FormLordador restarted = new FormLordador(again);
			restarted.Show();
			Assert.True(Ui.Until(() => Ui.ShownImage(restarted) == imageA, 10));
			restarted.Close();
		}

		[Fact]
		public void AnAccountedItemLeavesStartAndEndLines()
		{
			TestData.MakeImageScreen(data, "Paid", imageA, 30);
			Program item = new Program("Paid", 30);
			// Setting Account is what makes playing this item leave lines under Account.Data.
			item.Account = true;
			TestData.Make(data.ProgramData, "P", item);
			FormLordador form = Open();
			form.Play(Lordador_Data.LordadorObjectType.Program, "P", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageA, 10));
			form.Stop();
			Assert.True(Ui.Until(() => data.LordadorDisplayStatus == Lordador_Data.LordadorDisplayStatusMode.Disappear, 5));
			form.Close();

			// The search includes subfolders because accounting files sit in a folder per object
			// type, as the next test checks for program schedules.
			string[] lines = Directory.GetFiles(Path.Combine(data.DataPath, "Account.Data"), "*.csv", SearchOption.AllDirectories)
				.SelectMany(File.ReadAllLines).ToArray();
			Assert.Contains(lines, l => l.StartsWith("Start,"));
			Assert.Contains(lines, l => l.StartsWith("End,"));
		}

		[Fact]
		public void AProgramScheduleIsAccountedInItsOwnFolder()
		{
			// Calls the account writer directly, with no form. StartDisplay("S") must create S.csv
			// in the program-schedules folder.
			new QuavaRex.LordadorAccount(data.DataPath, data, Lordador_Data.LordadorObjectType.ProgramSchedule).StartDisplay("S");
			Assert.True(File.Exists(Path.Combine(data.DataPath, "Account.Data", Lordador_Data.ConstProgramSchedulesFolder, "S.csv")));
		}
	}
}
