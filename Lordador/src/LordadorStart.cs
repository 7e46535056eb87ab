using System;
using System.Drawing;
using System.Windows.Forms;
using GalviRex;
using GalviRex.Data.PlayersData;
using GalviRex.Generic;
using GalviRex.Mode;

namespace Lordador
{
	/// <summary>
	/// The start: Lordador.exe [MediaPlayer|Ayumi|Takumi|ControlCenter]. The edition level is always Trial.
	/// </summary>
	public static class LordadorStart
	{
		[STAThread]
		static void Main(string[] args)
		{
			Environment.CurrentDirectory = Application.StartupPath;
			LordadorMode.LordadorExecuteMode mode = LordadorMode.LordadorExecuteMode.MediaPlayer;
			if (args.Length > 0)
			{
				mode = (LordadorMode.LordadorExecuteMode)Enum.Parse(typeof(LordadorMode.LordadorExecuteMode), args[0], true);
			}
			Application.EnableVisualStyles();
			Lordador_Data lordador_Data = new Lordador_Data(Application.StartupPath, mode, LordadorMode.LordadorExecuteLevel.Trial, false, false);
			CreatePlayer(lordador_Data);
			Application.Run(new FormLordador(lordador_Data));
		}

		/// <summary>
		/// The edit panel centres itself on this computer's player entry: one is made from the
		/// primary screen when missing.
		/// </summary>
		public static void CreatePlayer(Lordador_Data lordador_Data)
		{
			DataCollections<Player> playerData = lordador_Data.PlayerData;
			string name = lordador_Data.MyComputerNameIs;
			if (playerData.Inquire(name) == null)
			{
				Rectangle bounds = Screen.PrimaryScreen.Bounds;
				playerData.Create(name, 10);
				playerData.Inquire(name).Add(new Player(1, bounds.Left, bounds.Top, bounds.Width, bounds.Height));
				playerData.Save(name);
			}
		}
	}
}
