/*
 * Exercises the remote-control window and the link between a control center and a player. Each
 * test first arms Ui.WhenOpen with the clicks to make, then clicks the "Display Control" menu
 * item, so the clicks run from a timer once FormRemoteControler is visible. Player writes three
 * display data sets up front, and they become the remote's list. Reflection reaches DataGridView's
 * protected cell-click handler and the center form's private network field.
 */
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using AlraVan;
using GalviRex;
using GalviRex.Data.ProgramsData;
using GalviRex.Mode;
using LordadorDisplayDataLib;
using Xunit;
using ZaldaVan;

namespace Lordador.Tests
{
	public class RemoteTests
	{
		/// <summary>
		/// DataGridView has no public way to click a cell, so this invokes the protected
		/// OnCellClick with column 0 and the given row. The remote reacts to the click just as it
		/// would to a user's.
		/// </summary>
		private static void ClickRow(DataGridView grid, int row)
		{
			typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
		}

		/// <summary>
		/// Single throws if the text is absent or appears twice.
		/// </summary>
		private static ToolStripItem MenuItem(Form form, string text)
		{
			return form.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == text);
		}

		/// <summary>
		/// A player whose Display.Data holds the Lordador contents First and Second and the program P.
		/// </summary>
		private static Lordador_Data Player(LordadorMode.LordadorExecuteMode mode, LordadorMode.LordadorExecuteLevel level, out string imageB)
		{
			Lordador_Data data = TestData.Start(mode, level);
			TestData.MakeImageScreen(data, "First", TestData.ImageFile(data, "a.png"), 30);
			imageB = TestData.ImageFile(data, "b.png");
			TestData.MakeImageScreen(data, "Second", imageB, 30);
			TestData.Make(data.ProgramData, "P", new Program("First", 30));
			// These three CreateDisplayData calls (First, Second, P) are what the remote lists.
			// That is why the tests expect three rows, and two after buttonChange narrows the list
			// to Lordador contents.
			new DisplayDataList(data).CreateDisplayData(Lordador_Data.LordadorObjectType.LordadorContent, "First", DisplayDataList.ControlMode.Display);
			new DisplayDataList(data).CreateDisplayData(Lordador_Data.LordadorObjectType.LordadorContent, "Second", DisplayDataList.ControlMode.Display);
			new DisplayDataList(data).CreateDisplayData(Lordador_Data.LordadorObjectType.Program, "P", DisplayDataList.ControlMode.Display);
			return data;
		}

		[Fact]
		public void TheRemoteControlPagesPlaysStopsAndRemembersItsPlace()
		{
			string imageB;
			Lordador_Data data = Player(LordadorMode.LordadorExecuteMode.MediaPlayer, LordadorMode.LordadorExecuteLevel.Trial, out imageB);
			FormLordador form = new FormLordador(data);
			form.Show();

			// Both counts are set inside the timer callback and read only after the menu click
			// returns.
			int all = 0, contents = 0;
			Ui.WhenOpen<FormRemoteControler>(remote =>
			{
				DataGridView grid = Ui.Find<DataGridView>(remote, "dgv");
				all = grid.Rows.Count;
				Ui.Click(remote, "buttonChange");
				contents = grid.Rows.Count;
				// Row 1 of the narrowed list is expected to be "Second", which is why imageB is
				// awaited.
				ClickRow(grid, 1);
				Ui.Click(remote, "buttonDisplay");
			});
			MenuItem(form, "Display Control").PerformClick();
			Assert.Equal(3, all);
			Assert.Equal(2, contents);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == imageB, 10));
			Assert.Equal(Lordador_Data.LordadorCommunicationStatusMode.LordadorRemoteControler, data.LordadorCommunicationStatus);

			Ui.WhenOpen<FormRemoteControler>(remote =>
			{
				Ui.Click(remote, "buttonDisappear");
				remote.Location = new System.Drawing.Point(40, 30);
				Ui.Click(remote, "buttonOff");
			});
			MenuItem(form, "Display Control").PerformClick();
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == null, 5));
			System.Drawing.Point reopened = System.Drawing.Point.Empty;
			Ui.WhenOpen<FormRemoteControler>(remote =>
			{
				reopened = remote.Location;
				Ui.Click(remote, "buttonOff");
			});
			MenuItem(form, "Display Control").PerformClick();
			Assert.Equal(new System.Drawing.Point(40, 30), reopened);
			form.Close();
		}

		[Fact]
		public void AModuleThatBuildsItsDisplayDataPlaysFromTheRemoteControlAfterAStop()
		{
			string imageB;
			Lordador_Data data = Player(LordadorMode.LordadorExecuteMode.ControlCenter, LordadorMode.LordadorExecuteLevel.Trial, out imageB);
			FormLordador form = new FormLordador(data);
			form.Show();
			// ControlCenter mode is used here; playing P first rebuilds P and First in
			// Display.Data before the remote opens.
			form.Play(Lordador_Data.LordadorObjectType.Program, "P", Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			Assert.True(Ui.Until(() => Ui.ShownImage(form) != null, 10));
			form.Stop();
			Assert.True(Ui.Until(() => Ui.ShownImage(form) == null, 5));

			Ui.WhenOpen<FormRemoteControler>(remote =>
			{
				// The start emptied Display.Data; playing P built P and First again.
				Ui.Click(remote, "buttonChange");
				ClickRow(Ui.Find<DataGridView>(remote, "dgv"), 0);
				Ui.Click(remote, "buttonDisplay");
			});
			MenuItem(form, "Display Control").PerformClick();
			// The path of a.png was not kept by Player, so only the file-name ending is compared.
			Assert.True(Ui.Until(() => Ui.ShownImage(form) != null && Ui.ShownImage(form).EndsWith("a.png"), 10));
			form.Close();
		}

		[Fact]
		public void AtStandardAPlayerRegistersAndTheControlCenterCommandsIt()
		{
			string imageB;
			Lordador_Data player = Player(LordadorMode.LordadorExecuteMode.MediaPlayer, LordadorMode.LordadorExecuteLevel.Standard, out imageB);
			// The player is set to reach a center on localhost at Standard level. The center
			// starts first, and a one-second pause comes before the player starts.
			player.MediaPlayerSettings.ConnectsControlCenter = true;
			player.MediaPlayerSettings.HostName = "localhost";
			Lordador_Data center = TestData.Start(LordadorMode.LordadorExecuteMode.ControlCenter, LordadorMode.LordadorExecuteLevel.Standard);
			FormLordador centerForm = new FormLordador(center);
			centerForm.Show();
			System.Threading.Thread.Sleep(1000);
			FormLordador playerForm = new FormLordador(player);
			playerForm.Show();

			// Reads the center form's private lordadorNetwork field to check that the player
			// registered under its computer name.
			LordadorNetwork network = (LordadorNetwork)typeof(FormLordador).GetField("lordadorNetwork", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(centerForm);
			Assert.True(Ui.Until(() => network.Players.Contains(player.MyComputerNameIs), 10));
			System.Threading.Thread.Sleep(1000);

			// The remote-control entry offers the player; its list comes from the player, and Play is sent there.
			centerForm.ContextMenuStrip.Show(centerForm, System.Drawing.Point.Empty);
			ToolStripMenuItem remoteControl = (ToolStripMenuItem)MenuItem(centerForm, "Display Control");
			centerForm.ContextMenuStrip.Close();
			int rows = 0;
			Ui.WhenOpen<FormRemoteControler>(remote =>
			{
				DataGridView grid = Ui.Find<DataGridView>(remote, "dgv");
				rows = grid.Rows.Count;
				Ui.Click(remote, "buttonChange");
				ClickRow(grid, 1);
				Ui.Click(remote, "buttonDisplay");
			});
			remoteControl.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == player.MyComputerNameIs).PerformClick();
			Assert.True(Ui.Until(() => Ui.ShownImage(playerForm) == imageB, 10));
			// Three rows means the list came from the player's display data; the center wrote
			// none.
			Assert.Equal(3, rows);

			string status = null;
			// The reply is parsed by a separate LordadorNet in the callback. The last object the
			// player displayed must be "Second".
			network.Send(player.MyComputerNameIs, LordadorNet.LordadorNetCommand.InquireStatus, Lordador_Data.LordadorObjectType.Unknow, string.Empty,
				delegate(object sender, string name, string reply)
				{
					LordadorNet response = new LordadorNet("test");
					response.AnalysisReceiveData(reply);
					status = response.GetStatusData.DisplayObjectName;
				});
			Assert.True(Ui.Until(() => status != null, 10));
			Assert.Equal("Second", status);

			// No reply is needed, so the callback is null, and success is judged by the player's
			// picture going away.
			network.Send(player.MyComputerNameIs, LordadorNet.LordadorNetCommand.DisappearCommand, Lordador_Data.LordadorObjectType.Unknow, string.Empty, null);
			Assert.True(Ui.Until(() => Ui.ShownImage(playerForm) == null, 10));
			playerForm.Close();
			centerForm.Close();
		}

		[Fact]
		public void AtTrialTheStartOpensNoPort()
		{
			Lordador_Data center = TestData.Start(LordadorMode.LordadorExecuteMode.ControlCenter, LordadorMode.LordadorExecuteLevel.Trial);
			FormLordador form = new FormLordador(center);
			form.Show();
			// An always-false condition turns Until into a one-second message pump, so the form
			// can finish starting before the port is probed.
			Ui.Until(() => false, 1);
			// At Trial level nothing may listen on the server port, so connecting must throw
			// SocketException.
			Assert.Throws<SocketException>(() => new TcpClient("localhost", center.ControlCenterSettings.ServerPortNo));
			form.Close();
		}
	}
}
