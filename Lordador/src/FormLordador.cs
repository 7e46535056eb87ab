/*
 * Runs the full-screen display window. On load it creates the viewer, plays the startup sound and
 * replays the last shown object, then starts the network and whichever panels the settings ask
 * for. Play records the object type and status, which the viewer's play and stop events later
 * report through SetLordadorDisplayStatus. The right-click menu, the edit panel, the remote
 * control and network commands all end in Play or Stop; commands meant for other players go out
 * through LordadorNetwork.Send instead.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using AlraVan;
using BeldeRa;
using GalviRex;
using GalviRex.Mode;
using IxdeVo;
using SelviVio;
using ZaldaVan;

namespace Lordador
{
	/// <summary>
	/// The display window: borderless over the primary screen, it holds the viewer. Its right-click
	/// menu opens the edit panel, the remote control and the settings, and closes the program.
	/// </summary>
	public class FormLordador : Form
	{
		private Lordador_Data lordador_Data;
		private LordadorViewer lordadorViewer = new LordadorViewer();
		private LordadorEditPanel lordadorEditPanel = new LordadorEditPanel();
		private LordadorSound lordadorSound = new LordadorSound();
		/// <summary>
		/// Set by Play and read by the viewer event handlers; Unknow until the first Play.
		/// </summary>
		private Lordador_Data.LordadorObjectType playObjectType = Lordador_Data.LordadorObjectType.Unknow;
		private Lordador_Data.LordadorCommunicationStatusMode playStatus = Lordador_Data.LordadorCommunicationStatusMode.Unknow;
		/// <summary>
		/// Null unless the mode enables the network; ListPlayers and OnFormClosed check for that.
		/// </summary>
		private LordadorNetwork lordadorNetwork;
		private ToolStripMenuItem remoteControlItem;

		public FormLordador(Lordador_Data lordador_data)
		{
			lordador_Data = lordador_data;
			FormBorderStyle = FormBorderStyle.None;
			StartPosition = FormStartPosition.Manual;
			Bounds = Screen.PrimaryScreen.Bounds;
			BackColor = Color.Black;
			Text = lordador_Data.GetProductName() + lordador_Data.GetExexuteTitle();

			ContextMenuStrip = new ContextMenuStrip();
			ContextMenuStrip.Items.Add(lordador_Data.RmString("strEditPanel"), null, delegate { ShowEditPanel(); });
			remoteControlItem = new ToolStripMenuItem(lordador_Data.RmString("strDisplayControl"));
			// Once ListPlayers has filled the submenu, clicking the entry opens that list instead
			// of this player's own remote control.
			remoteControlItem.Click += delegate { if (remoteControlItem.DropDownItems.Count == 0) ShowRemoteControl(ItemList.CreateContent(lordador_Data), null); };
			ContextMenuStrip.Items.Add(remoteControlItem);
			// The player list is rebuilt each time the menu opens, so it includes registrations
			// made since it last opened.
			ContextMenuStrip.Opening += delegate { ListPlayers(); };
			ContextMenuStrip.Items.Add(lordador_Data.RmString("strSetting"), null, delegate { ShowSettings(); });
			ContextMenuStrip.Items.Add(lordador_Data.RmString("strClose"), null, delegate { Close(); });

			lordadorViewer.ViewerPlay += new eventLordadorViewerPlay(lordadorViewer_ViewerPlay);
			lordadorViewer.ViewerStop += new eventLordadorViewerStop(lordadorViewer_ViewerStop);
			lordadorEditPanel.Display += new EditPanelDisplay(lordadorEditPanel_Display);
		}

		/// <summary>
		/// Plays an object. Its display data are built where Display.Data lacks them (the viewer's
		/// Create empties it, but for the MediaPlayer's distributed data) and then read.
		/// </summary>
		public void Play(Lordador_Data.LordadorObjectType objectType, string name, Lordador_Data.LordadorCommunicationStatusMode status)
		{
			playObjectType = objectType;
			// Stored first, so the viewer's play and stop events report this object and status.
			playStatus = status;
			// The viewer drops its display classes after a final stop; Create makes them again.
			if (!lordadorViewer.ExecuteDisplay) lordadorViewer.Create(this, lordador_Data);
			lordadorViewer.LordadorPlay(objectType, name, string.Empty);
		}

		public void Stop()
		{
			lordadorViewer.LordadorStop();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			lordadorViewer.Create(this, lordador_Data);
			lordadorSound.PlayStatupSound();
			if (lordador_Data.LastDisplayObjectType != Lordador_Data.LordadorObjectType.Unknow)
			{
				// Replays the last displayed object as if it were chosen from the media player
				// menu; Unknow means there was none.
				Play(lordador_Data.LastDisplayObjectType, lordador_Data.LastDisplayObjectName, Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
			}
			if (lordador_Data.Mode.LordadorNetWork) lordadorNetwork = new LordadorNetwork(this, lordador_Data);
			if (lordador_Data.MediaPlayerSettings.ViewEditPanel) ShowEditPanel();
			if (lordador_Data.MediaPlayerSettings.ViewControlPanel)
			{
				// Deferred with BeginInvoke so the modal dialog opens after OnLoad returns,
				// instead of blocking it before the window is shown.
				BeginInvoke((MethodInvoker)delegate { ShowRemoteControl(ItemList.CreateContent(lordador_Data), null); });
			}
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			lordadorViewer.LordadorStop();
			if (lordadorNetwork != null) lordadorNetwork.End();
			base.OnFormClosed(e);
		}

		private void ShowEditPanel()
		{
			lordadorEditPanel.Create(lordador_Data);
			lordadorEditPanel.ShowPanel(lordador_Data.MediaPlayerSettings.OpenObjectType);
		}

		/// <summary>
		/// The remote control over a display-data list: this player's own (player null), or a
		/// registered player's, to which its commands are then sent.
		/// </summary>
		private void ShowRemoteControl(string content, string player)
		{
			FormRemoteControler formRemoteControler = new FormRemoteControler(content, lordador_Data.DistributeMode);
			// With no player the choice plays here; otherwise it is sent to that player. A player
			// exists only when the network does, because only ListPlayers passes one.
			formRemoteControler.Display += delegate(object sender, Lordador_Data.LordadorObjectType objectType, string name)
			{
				if (player == null) Play(objectType, name, Lordador_Data.LordadorCommunicationStatusMode.LordadorRemoteControler);
				else lordadorNetwork.Send(player, LordadorNet.LordadorNetCommand.DisplayCommand, objectType, name, null);
			};
			formRemoteControler.Disappear += delegate
			{
				if (player == null) Stop();
				else lordadorNetwork.Send(player, LordadorNet.LordadorNetCommand.DisappearCommand, Lordador_Data.LordadorObjectType.Unknow, string.Empty, null);
			};
			formRemoteControler.ShowDialog(this);
		}

		/// <summary>
		/// In the remote-control entry, the players registered with this ControlCenter.
		/// </summary>
		private void ListPlayers()
		{
			// Cleared even without a network, so the entry then acts as a plain item that opens
			// this player's own remote control.
			remoteControlItem.DropDownItems.Clear();
			if (lordadorNetwork == null) return;
			foreach (string player in lordadorNetwork.Players)
			{
				// Each entry's handler captures its own player name.
				remoteControlItem.DropDownItems.Add(player, null, delegate { InquireDisplayData(player); });
			}
		}

		private void InquireDisplayData(string player)
		{
			lordadorNetwork.Send(player, LordadorNet.LordadorNetCommand.InquireDisplayData, Lordador_Data.LordadorObjectType.Unknow, string.Empty,
				delegate(object sender, string name, string data)
				{
					// The reply is parsed into a fresh LordadorNet rather than a shared one, and
					// the dialog is shown through BeginInvoke because the reply arrives on a
					// worker thread.
					LordadorNet response = new LordadorNet(lordador_Data.MyComputerNameIs);
					response.AnalysisReceiveData(data);
					BeginInvoke((MethodInvoker)delegate { ShowRemoteControl(response.GetDisplayData.ReceiveData, player); });
				});
		}

		private void ShowSettings()
		{
			// Each settings object is saved only when its dialog returns true; the ControlCenter
			// dialog follows, and only in ControlCenter mode.
			if (lordador_Data.ShowMediaPlayerSettings(this)) lordador_Data.MediaPlayerSettings.Save();
			if (lordador_Data.ExecuteMode == LordadorMode.LordadorExecuteMode.ControlCenter && lordador_Data.ShowControlCenterSettings(this))
			{
				lordador_Data.ControlCenterSettings.Save();
			}
		}

		private void lordadorEditPanel_Display(object sender, Lordador_Data.LordadorObjectType objectType, string name)
		{
			Play(objectType, name, Lordador_Data.LordadorCommunicationStatusMode.MediaPlayerMenu);
		}

		private void lordadorViewer_ViewerPlay(object sender, string name)
		{
			// Reports the status recorded by Play, with the viewer's name and the object name of
			// the played type.
			lordador_Data.SetLordadorDisplayStatus(playStatus, Lordador_Data.LordadorDisplayStatusMode.Display, name, lordador_Data.GetObjectName(playObjectType));
		}

		private void lordadorViewer_ViewerStop(object sender)
		{
			lordador_Data.SetLordadorDisplayStatus(playStatus, Lordador_Data.LordadorDisplayStatusMode.Disappear, string.Empty, string.Empty);
		}
	}
}
