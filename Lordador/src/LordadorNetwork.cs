/*
 * Starts the network side of a display window in one of two roles. A ControlCenter serves on
 * ServerPortNo, answers each registration with its ClientPortNo and adds the sender's name to
 * Players, then reaches each player by that name and port through Send. A player set to connect
 * sends its computer name to HostName:PortNo. On a registration reply it serves commands on the
 * returned port through server_Received, which plays, stops or closes the window and answers
 * status and display-data inquiries.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AlraVan;
using GalviRex;
using GalviRex.Mode;
using ZaldaVan;
using ZaldaVan.Client;
using ZaldaVan.Server;

namespace Lordador
{
	/// <summary>
	/// The network roles, made only where the level allows the network. The ControlCenter serves
	/// the players' registrations on ServerPortNo; a player that connects to it registers at
	/// HostName:PortNo and then serves the ControlCenter's commands on the port it is given.
	/// </summary>
	public class LordadorNetwork
	{
		private FormLordador form;
		private Lordador_Data lordador_Data;
		/// <summary>
		/// Builds the registration request and creates the server and the client; End ends it.
		/// </summary>
		private LordadorNet lordadorNet;
		// The server answers one command at a time from its own document.
		private LordadorNet serverNet;
		private LordadorServer server;
		/// <summary>
		/// Written by server_Received and read through Players from the window's menu, so both take
		/// its lock.
		/// </summary>
		private List<string> players = new List<string>();

		/// <summary>
		/// The players registered with this ControlCenter.
		/// </summary>
		public string[] Players { get { lock (players) return players.ToArray(); } }

		public LordadorNetwork(FormLordador displayForm, Lordador_Data lordador_data)
		{
			form = displayForm;
			lordador_Data = lordador_data;
			lordadorNet = new LordadorNet(lordador_Data.MyComputerNameIs);
			serverNet = new LordadorNet(lordador_Data.MyComputerNameIs);
			// Only a ControlCenter serves at once; a player serves only after its registration is
			// answered, and with neither role nothing is started.
			if (lordador_Data.ExecuteMode == LordadorMode.LordadorExecuteMode.ControlCenter)
			{
				StartServer(lordador_Data.ControlCenterSettings.ServerPortNo);
			}
			else if (lordador_Data.MediaPlayerSettings.ConnectsControlCenter)
			{
				LordadorClient client = lordadorNet.ClientCreate(lordador_Data.MediaPlayerSettings.HostName, lordador_Data.MediaPlayerSettings.PortNo);
				// The reply handler is attached before the request goes out, so the answer is not
				// missed.
				client.LordadorClientReceived += new eventLordadorClientReceived(client_RegistReceived);
				lordadorNet.MakeSendHeader(LordadorNet.LordadorNetCommand.RegistName);
				lordadorNet.GetRegistData.SendName = lordador_Data.MyComputerNameIs;
				lordadorNet.GetRegistData.CreateCommand();
				client.SendData(LordadorNet.LordadorNetCommand.RegistName.ToString(), lordadorNet.GetSendData());
			}
		}

		private void StartServer(int portNo)
		{
			server = lordadorNet.ServerCreate(lordador_Data.MyComputerNameIs, portNo);
			server.LordadorServerReceived += new eventLordadorServerReceived(server_Received);
			server.StartServer("LordadorServer");
		}

		private void client_RegistReceived(object sender, string name, string data)
		{
			LordadorNet response = new LordadorNet(lordador_Data.MyComputerNameIs);
			// Any reply other than ResponseRegistName leaves the player without a server, so the
			// ControlCenter cannot reach it.
			if (response.AnalysisReceiveData(data) == LordadorNet.LordadorNetCommand.ResponseRegistName)
			{
				// The port is the ControlCenter's ClientPortNo, which its Send later connects to:
				// with ClientPortNo 9100, the player serves on 9100.
				StartServer(response.GetRegistData.ReceivePortNo);
			}
		}

		/// <summary>
		/// Answers each command with one reply; display work runs on the window's thread.
		/// </summary>
		private void server_Received(object sender, string name, string data)
		{
			LordadorNet net = serverNet;
			switch (net.AnalysisReceiveData(data))
			{
				case LordadorNet.LordadorNetCommand.RegistName:
					// A name that registers again is kept once and still gets a reply.
					lock (players)
					{
						if (!players.Contains(net.GetRegistData.ReceiveName)) players.Add(net.GetRegistData.ReceiveName);
					}
					net.MakeSendHeader(LordadorNet.LordadorNetCommand.ResponseRegistName);
					net.GetRegistData.SendName = net.GetRegistData.ReceiveName;
					net.GetRegistData.SendPortNo = lordador_Data.ControlCenterSettings.ClientPortNo;
					net.GetRegistData.CreateResponse();
					break;
				case LordadorNet.LordadorNetCommand.DisplayCommand:
					// The object type travels as a name, made by GetObjectName in Send, and is
					// turned back into a type here.
					Lordador_Data.LordadorObjectType objectType = lordador_Data.GetObjectType(net.GetDisplayControlData.ReceiveObjectType);
					string objectName = net.GetDisplayControlData.ReceiveName;
					// Invoke waits, so Accept is sent only after Play has run on the window's
					// thread.
					form.Invoke((MethodInvoker)delegate { form.Play(objectType, objectName, Lordador_Data.LordadorCommunicationStatusMode.ControlCenter); });
					net.MakeSendHeader(LordadorNet.LordadorNetCommand.Accept);
					break;
				case LordadorNet.LordadorNetCommand.DisappearCommand:
					form.Invoke((MethodInvoker)delegate { form.Stop(); });
					net.MakeSendHeader(LordadorNet.LordadorNetCommand.Accept);
					break;
				case LordadorNet.LordadorNetCommand.ExitCommand:
					// BeginInvoke does not wait for Close, whose OnFormClosed ends the network, so
					// the Accept can be sent first.
					form.BeginInvoke((MethodInvoker)delegate { form.Close(); });
					net.MakeSendHeader(LordadorNet.LordadorNetCommand.Accept);
					break;
				case LordadorNet.LordadorNetCommand.InquireStatus:
					net.MakeSendHeader(LordadorNet.LordadorNetCommand.ResponseStatus);
					net.GetStatusData.LordadorCommunication = (int)lordador_Data.LordadorCommunicationStatus;
					net.GetStatusData.DisplayStatus = (int)lordador_Data.LordadorDisplayStatus;
					net.GetStatusData.DisplayObjectType = lordador_Data.LordadorDisplayObjectType;
					net.GetStatusData.DisplayObjectName = lordador_Data.LordadorDisplayObjectName;
					net.GetStatusData.CreateResponse();
					break;
				case LordadorNet.LordadorNetCommand.InquireDisplayData:
					net.MakeSendHeader(LordadorNet.LordadorNetCommand.ResponseDisplayData);
					net.GetDisplayData.CreateResponse(ItemList.CreateContent(lordador_Data));
					break;
				case LordadorNet.LordadorNetCommand.InquireName:
					net.MakeSendHeader(LordadorNet.LordadorNetCommand.ResponseName);
					net.GetMobileNameData.SendName = lordador_Data.MyComputerNameIs;
					net.GetMobileNameData.CreateResponse();
					break;
				// Anything else, including reply commands, gets Invalid, so every request still
				// receives one reply.
				default:
					net.MakeSendHeader(LordadorNet.LordadorNetCommand.Invalid);
					break;
			}
			server.SendServer(net.GetSendData());
		}

		/// <summary>
		/// Sends one command to a registered player on ClientPortNo; the reply, if any, comes to
		/// received on a worker thread. Each command has a client of its own.
		/// </summary>
		public void Send(string player, LordadorNet.LordadorNetCommand command, Lordador_Data.LordadorObjectType objectType, string name, eventLordadorClientReceived received)
		{
			// A fresh LordadorNet and client per call, so concurrent sends don't share a
			// LordadorNet or a client.
			LordadorNet net = new LordadorNet(lordador_Data.MyComputerNameIs);
			// The player's registered name serves as its host name.
			LordadorClient client = net.ClientCreate(player, lordador_Data.ControlCenterSettings.ClientPortNo);
			if (received != null) client.LordadorClientReceived += received;
			net.MakeSendHeader(command);
			if (command == LordadorNet.LordadorNetCommand.DisplayCommand)
			{
				net.GetDisplayControlData.SendObjectType = lordador_Data.GetObjectName(objectType);
				net.GetDisplayControlData.SendName = name;
				net.GetDisplayControlData.CreateCommand();
			}
			client.SendData(player, net.GetSendData());
		}

		public void End()
		{
			lordadorNet.EndLordadorNet();
		}
	}
}
