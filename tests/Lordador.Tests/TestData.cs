/*
 * Builds the on-disk data each test uses: a new, uniquely named temp folder, a Lordador_Data over
 * it, small PNG files, and named data files made through DataCollections. Make creates the named
 * entry, adds each item to what Inquire returns, and then saves. MakeImageScreen pairs a content
 * list with a one-area Lordador content of the same name.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GalviRex;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Generic;
using GalviRex.Mode;

namespace Lordador.Tests
{
	/// <summary>
	/// A fresh data folder for one test, and the program's data object over it.
	/// </summary>
	static class TestData
	{
		public static string NewFolder()
		{
			// The "N" format gives 32 hex digits with no dashes, so every call gets a new folder.
			// Nothing here deletes it.
			string folder = Path.Combine(Path.GetTempPath(), "lordador-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		public static Lordador_Data Start(LordadorMode.LordadorExecuteMode mode, LordadorMode.LordadorExecuteLevel level)
		{
			return new Lordador_Data(NewFolder(), mode, level, false, false);
		}

		public static string ImageFile(Lordador_Data data, string name)
		{
			string file = Path.Combine(data.DataPath, name);
			// A blank 4x4 bitmap saved as PNG; the content only needs a real image file at this
			// path.
			new Bitmap(4, 4).Save(file, ImageFormat.Png);
			return file;
		}

		public static void Make<T>(DataCollections<T> collections, string name, params T[] items) where T : class
		{
			// Create comes first because Inquire is used next to add items to that name. Save
			// writes them only once all are added.
			collections.Create(name, Lordador_Data.FileType_User);
			foreach (T item in items) collections.Inquire(name).Add(item);
			collections.Save(name);
		}

		/// <summary>
		/// A one-area Lordador content showing one image for the given seconds.
		/// </summary>
		public static void MakeImageScreen(Lordador_Data data, string name, string image, int seconds)
		{
			Make(data.ContentData, name, new Content("Image", name, image, null, seconds, ""));
			Make(data.LordadorContentData, name, new LordadorContent { LayoutName = "All Screen", No = 1, ContentsName = name });
		}

		/// <summary>
		/// Without arguments, the data starts in ControlCenter mode at Trial level.
		/// </summary>
		public static Lordador_Data Start()
		{
			return Start(LordadorMode.LordadorExecuteMode.ControlCenter, LordadorMode.LordadorExecuteLevel.Trial);
		}
	}
}
