using System;
using System.IO;
using GalviRex;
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
			string folder = Path.Combine(Path.GetTempPath(), "lordador-test-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			return folder;
		}

		public static Lordador_Data Start(LordadorMode.LordadorExecuteMode mode, LordadorMode.LordadorExecuteLevel level)
		{
			return new Lordador_Data(NewFolder(), mode, level, false, false);
		}

		public static Lordador_Data Start()
		{
			return Start(LordadorMode.LordadorExecuteMode.ControlCenter, LordadorMode.LordadorExecuteLevel.Trial);
		}
	}
}
