/*
 * Checks Lordador_Data and its helper classes without opening dialogs. The tests cover what
 * starting a data folder creates and how DataCollections create, save, back up, reread and remove
 * named objects. They check that names with XML markup characters survive a round trip and that a
 * skeleton last-display file is read. They also cover what each execute level permits, the string
 * table, time formatting, the web and image stacks, and LordadorEncrypt round trips. Where saving
 * is checked, a new DataCollections built on the saved file's folder reads the object back, so the
 * assertions see the disk and not the in-memory list.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Xml;
using CyneZo;
using GalviRex;
using GalviRex.Common;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ProgramSchedulesData;
using GalviRex.Data.ProgramsData;
using GalviRex.Data.WeekScheduleData;
using GalviRex.Generic;
using GalviRex.Mode;
using GarsaTor;
using Xunit;

namespace Lordador.Tests
{
	public class CoreTests
	{
		[Fact]
		public void StartMakesFoldersSeedsSystemLayoutsScreensAndLog()
		{
			Lordador_Data data = TestData.Start();
			string root = data.DataPath;

			Assert.True(Directory.Exists(Path.Combine(root, "ControlCenter.Data", "Layouts")));
			Assert.True(Directory.Exists(Path.Combine(root, "ControlCenter.Data", "Display.Data")));
			// A fresh start seeds four layouts. "All Screen" is a system file with one area, and
			// "All Screen with Telop" has two.
			Assert.Equal(4, data.LayoutData.NameStatusList.Count);
			LordadorAttribute attribute = data.LayoutData.InquireAttribute("All Screen");
			Assert.Equal(Lordador_Data.FileType_System, attribute.FileType);
			Assert.Single(data.LayoutData.Inquire("All Screen").ContentList);
			Assert.Equal(2, data.LayoutData.Inquire("All Screen with Telop").ContentList.Count);
			Assert.NotEmpty(data.VirtualScreenList.VirtualScreenList);
			// Starting writes at least one log file, so the Log folder is not empty.
			Assert.NotEmpty(Directory.GetFiles(Path.Combine(root, "Log")));
		}

		[Fact]
		public void ObjectsOfEachTypeAreCreatedSavedReadListedAndRemoved()
		{
			Lordador_Data data = TestData.Start();
			DataCollections<Content> contents = data.ContentData;

			Assert.True(contents.Create("News & Weather", Lordador_Data.FileType_User));
			// Names are compared without regard to case, so the lowercase duplicate is refused.
			Assert.False(contents.Create("news & weather", Lordador_Data.FileType_User));
			// The title and the link both hold "&", which the saved XML must escape and read back
			// unchanged.
			contents.Inquire("News & Weather").Add(new Content("Web", "A & B", "http://localhost/?a=1&b=2", null, 30, ""));
			contents.Inquire("News & Weather").Add(new Content("Telop", "T", "Hello", new TelopAttributeClass(Color.Red, Color.Blue, 20), 2, ""));
			Assert.True(contents.Save("News & Weather"));
			// NewName appends "(1)" to a name already in use.
			Assert.Equal("News & Weather(1)", contents.NewName("News & Weather"));

			// This collection is built on the folder of the saved file and reads it from disk, so
			// the checks below see what Save wrote rather than the objects added above.
			DataCollections<Content> reread = new DataCollections<Content>(Path.GetDirectoryName(contents.InquireAttribute("News & Weather").FileName));
			Content[] items = reread.Inquire("News & Weather").ContentList.ToArray();
			Assert.Equal("http://localhost/?a=1&b=2", items[0].Link);
			// TypeNo 0 is what the "Web" type string becomes.
			Assert.Equal(0, items[0].TypeNo);
			Assert.Equal(Color.Red.ToArgb(), items[1].TelopAttribute.ForeColor.ToArgb());
			Assert.Equal(new[] { "News & Weather" }, reread.ListName.Select(n => n.Name).ToArray());
			// Save also leaves a copy of the file in the bkup subfolder of Contents.
			Assert.True(File.Exists(Path.Combine(data.DataPath, "ControlCenter.Data", "Contents", "bkup", "News & Weather.xml")));

			data.ProgramData.Create("P", Lordador_Data.FileType_User);
			data.ProgramData.Inquire("P").Add(new Program("CC", 15));
			data.ProgramData.Save("P");
			Assert.Equal(15, new DataCollections<Program>(Path.Combine(data.DataPath, "ControlCenter.Data", "Programs")).Inquire("P").ContentList[0].Time);

			// Removing through the reread collection deletes the file in Contents and empties its
			// list of names.
			Assert.True(reread.Remove("News & Weather"));
			Assert.Empty(reread.ListName);
			Assert.False(File.Exists(Path.Combine(data.DataPath, "ControlCenter.Data", "Contents", "News & Weather.xml")));
		}

		[Fact]
		public void NamesWithMarkupCharactersAreSavedAndReadBack()
		{
			Lordador_Data data = TestData.Start();
			const string name = "News & <Weather>";
			// The name holds "&", "<" and ">", so it must be escaped wherever it is written into
			// XML. Each data type stores it in a different field.
			TestData.Make(data.ProgramData, "P", new Program(name, 15));
			TestData.Make(data.ProgramScheduleData, "S", new ProgramSchedule(0, 60, name));
			TestData.Make(data.WeekScheduleData, "W", new WeekSchedule(name, DayOfWeek.Monday));
			TestData.Make(data.LordadorContentData, "L", new LordadorContent(name, 1, name));

			Assert.Equal(name, Reread(data.ProgramData, "P").Name);
			Assert.Equal(name, Reread(data.ProgramScheduleData, "S").Name);
			Assert.Equal(name, Reread(data.WeekScheduleData, "W").Name);
			LordadorContent area = Reread(data.LordadorContentData, "L");
			Assert.Equal(new[] { name, name }, new[] { area.LayoutName, area.ContentsName });
		}

		/// <summary>
		/// Reads back the one item saved under the name through a new collection on the file's
		/// folder. Single fails the test if the file holds any other number of items.
		/// </summary>
		private static T Reread<T>(DataCollections<T> collections, string name) where T : class
		{
			return new DataCollections<T>(Path.GetDirectoryName(collections.InquireAttribute(name).FileName)).Inquire(name).ContentList.Single();
		}

		[Fact]
		public void ALastDisplayFileLeftAsItsSkeletonStartsWithNothingToPlay()
		{
			// The folder holds only a last-display file with bare root, create and node elements.
			// Construction must cope with it and report the object type as Unknow.
			string folder = TestData.NewFolder();
			string display = Directory.CreateDirectory(Path.Combine(folder, "ControlCenter.Data", "Display.Data")).FullName;
			File.WriteAllText(Path.Combine(display, Lordador_Data.ConstLastDisplayDataFileName), "<lordador_root><create /><node /></lordador_root>");
			Lordador_Data data = new Lordador_Data(folder, LordadorMode.LordadorExecuteMode.ControlCenter, LordadorMode.LordadorExecuteLevel.Trial, false, false);
			Assert.Equal(Lordador_Data.LordadorObjectType.Unknow, data.LastDisplayObjectType);
		}

		[Fact]
		public void SystemFilesAreProtectedBelowDeveloper()
		{
			Lordador_Data data = TestData.Start(LordadorMode.LordadorExecuteMode.ControlCenter, LordadorMode.LordadorExecuteLevel.Standard);
			LordadorAttribute system = data.LayoutData.InquireAttribute("All Screen");
			// Only the Developer level may delete a system layout. IsChange is false for it at the
			// Standard level the data was started with.
			Assert.False(system.IsDeleteAble(LordadorMode.LordadorExecuteLevel.Trial));
			Assert.False(system.IsDeleteAble(LordadorMode.LordadorExecuteLevel.Standard));
			Assert.True(system.IsDeleteAble(LordadorMode.LordadorExecuteLevel.Developer));
			Assert.False(data.IsChange(system));
		}

		[Fact]
		public void TrialAllowsNoImageEtcOrNetwork()
		{
			LordadorMode trial = new LordadorMode(LordadorMode.LordadorExecuteMode.MediaPlayer, LordadorMode.LordadorExecuteLevel.Trial);
			// Trial turns off image and other content types and the network, while Standard turns
			// the network on.
			Assert.False(trial.TypeImageEnable);
			Assert.False(trial.TypeEtcEnable);
			Assert.False(trial.LordadorNetWork);
			Assert.True(new LordadorMode(LordadorMode.LordadorExecuteMode.MediaPlayer, LordadorMode.LordadorExecuteLevel.Standard).LordadorNetWork);
		}

		[Fact]
		public void StringsComeFromTheTableAndTimesAreFormatted()
		{
			Lordador_Data data = TestData.Start();
			Assert.Equal("Save", data.RmString("strSave"));
			// 3725 seconds is 1 hour, 2 minutes and 5 seconds, shown as 1:02:05. A Telop's time is
			// a repeat count, so 3 is shown as "3 times".
			Assert.Equal("1:02:05", data.ContentTimeToString(new Content("Web", "", "", null, 3725, "")));
			Assert.Equal("3 times", data.ContentTimeToString(new Content("Telop", "", "", null, 3, "")));
		}

		[Fact]
		public void StackImagesArePushedListedNewestFirstPoppedAndKeptInFilesInStackMode()
		{
			Lordador_Data data = TestData.Start();
			int changes = 0;
			// Only a lower bound of two is checked, since the pushes and the pop may each raise
			// StackChanged.
			data.WebStock.StackChanged += delegate { changes++; };
			data.WebStock.Push("http://localhost/a", "A", new Bitmap(8, 8));
			data.WebStock.Push("http://localhost/b", "B", new Bitmap(8, 8));

			// The list is newest first: B, pushed last, is at index 0 and is what Pop returns.
			// Pushing to WebStock leaves ImageStock empty.
			Assert.Equal(new[] { "B", "A" }, data.WebStock.I_StackList.Select(s => s.Title).ToArray());
			Assert.Equal(LordadorStackImage.LordadorStackImageType.Web, data.WebStock.I_StackList[0].StackType);
			Assert.Equal("http://localhost/b", data.WebStock.Pop().Name);
			Assert.Single(data.WebStock.I_StackList);
			Assert.Empty(data.ImageStock.I_StackList);
			Assert.True(changes >= 2);

			// In stack mode a pushed image is kept in a file of the stack folder.
			string folder = TestData.NewFolder();
			// The true argument selects stack mode. The file is written under the I_Stack
			// subfolder and read back at its 8 × 6 size.
			LordadorStackImage stack = new LordadorStackImage(folder, true, LordadorStackImage.LordadorStackImageType.Image);
			stack.Push("a.png", new Bitmap(8, 6));
			Assert.Single(Directory.GetFiles(Path.Combine(folder, "I_Stack")));
			using (Bitmap kept = stack.I_StackList[0].GetBitmapData()) Assert.Equal(new Size(8, 6), kept.Size);
		}

		[Fact]
		public void EncryptionRoundTripsAndReportsErrors()
		{
			LordadorEncrypt encrypt = new LordadorEncrypt();
			// The encrypted text differs from the plain text, and the same key turns it back.
			string secret = encrypt.EncryptString("display list", "key1");
			Assert.NotEqual("display list", secret);
			Assert.Equal("display list", encrypt.DecryptString(secret, "key1"));

			string file = Path.Combine(TestData.NewFolder(), "data.txt");
			File.WriteAllText(file, "schedule");
			Assert.True(encrypt.EncryptFile(file, "key1"));
			// EncryptFile writes its output beside the source with the .enc extension, and
			// DecryptFile reads that file.
			string encrypted = Path.ChangeExtension(file, ".enc");
			Assert.Equal("schedule", encrypt.DecryptFile(encrypted, "key1"));

			// A wrong key yields other text and sets LastError. A missing source makes EncryptFile
			// return false, and a fresh instance decrypting a missing file returns an empty
			// string.
			Assert.NotEqual("schedule", encrypt.DecryptFile(encrypted, "other"));
			Assert.NotEqual(string.Empty, encrypt.LastError);
			Assert.False(encrypt.EncryptFile(file + ".missing", "key1"));
			Assert.Equal(string.Empty, new LordadorEncrypt().DecryptFile(file + ".missing", "key1"));
		}
	}
}
