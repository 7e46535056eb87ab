using System.Collections.Generic;
using System.Threading;
using Xunit;
using ZaldaVan;
using ZaldaVan.Client;
using ZaldaVan.Server;

namespace Lordador.Tests
{
	public class NetTests
	{
		private static LordadorNet Parse(LordadorNet sender)
		{
			LordadorNet receiver = new LordadorNet("receiver");
			receiver.AnalysisReceiveData(sender.GetSendData());
			return receiver;
		}

		[Fact]
		public void CommandsAreFramedAndParsedBack()
		{
			LordadorNet net = new LordadorNet("player-a");
			net.MakeSendHeader(LordadorNet.LordadorNetCommand.DisplayCommand);
			net.GetDisplayControlData.SendObjectType = "Program";
			net.GetDisplayControlData.SendName = "Morning & Noon";
			net.GetDisplayControlData.CreateCommand();
			LordadorNet display = Parse(net);
			Assert.Equal(LordadorNet.LordadorNetCommand.DisplayCommand, display.GetCommand);
			Assert.Equal("player-a", display.GetName);
			Assert.Equal("Program", display.GetDisplayControlData.ReceiveObjectType);
			Assert.Equal("Morning & Noon", display.GetDisplayControlData.ReceiveName);

			net.MakeSendHeader(LordadorNet.LordadorNetCommand.ResponseRegistName);
			net.GetRegistData.SendName = "player-a";
			net.GetRegistData.SendPortNo = 5503;
			net.GetRegistData.CreateResponse();
			Assert.Equal(5503, Parse(net).GetRegistData.ReceivePortNo);

			net.MakeSendHeader(LordadorNet.LordadorNetCommand.ResponseStatus);
			net.GetStatusData.DisplayStatus = 1;
			net.GetStatusData.DisplayObjectName = "A";
			net.GetStatusData.CreateResponse();
			LordadorNet status = Parse(net);
			Assert.Equal(LordadorNet.LordadorNetCommand.ResponseStatus, status.GetCommand);
			Assert.Equal(1, status.GetStatusData.DisplayStatus);
			Assert.Equal("A", status.GetStatusData.DisplayObjectName);

			net.MakeSendHeader(LordadorNet.LordadorNetCommand.ResponseDisplayData);
			net.GetDisplayData.CreateResponse("<lordador_root><Programs><name>P</name></Programs></lordador_root>");
			Assert.Contains("<name>P</name>", Parse(net).GetDisplayData.ReceiveData);

			net.MakeSendHeader(LordadorNet.LordadorNetCommand.ExitCommand);
			Assert.Equal(LordadorNet.LordadorNetCommand.ExitCommand, Parse(net).GetCommand);
		}

		[Fact]
		public void TwoCommandsInARowEachGetTheirReply()
		{
			LordadorNet serverNet = new LordadorNet("localhost");
			LordadorServer server = serverNet.ServerCreate("localhost", 5591);
			List<LordadorNet.LordadorNetCommand> received = new List<LordadorNet.LordadorNetCommand>();
			server.LordadorServerReceived += delegate(object sender, string name, string data)
			{
				lock (received) received.Add(serverNet.AnalysisReceiveData(data));
				serverNet.MakeSendHeader(LordadorNet.LordadorNetCommand.Accept);
				server.SendServer(serverNet.GetSendData());
			};
			server.StartServer("test");
			Thread.Sleep(1000);

			List<LordadorNet.LordadorNetCommand> replies = new List<LordadorNet.LordadorNetCommand>();
			LordadorNet clientNet = new LordadorNet("cc");
			LordadorClient client = clientNet.ClientCreate("localhost", 5591);
			client.LordadorClientReceived += delegate(object sender, string name, string data)
			{
				lock (replies) replies.Add(new LordadorNet("cc").AnalysisReceiveData(data));
			};
			foreach (LordadorNet.LordadorNetCommand command in new[] { LordadorNet.LordadorNetCommand.DisappearCommand, LordadorNet.LordadorNetCommand.InquireStatus })
			{
				int before = replies.Count;
				clientNet.MakeSendHeader(command);
				client.SendData("test", clientNet.GetSendData());
				for (int wait = 0; wait < 50 && replies.Count == before; wait++) Thread.Sleep(100);
			}
			Thread.Sleep(300);
			serverNet.EndLordadorNet();

			Assert.Equal(new[] { LordadorNet.LordadorNetCommand.DisappearCommand, LordadorNet.LordadorNetCommand.InquireStatus }, received.ToArray());
			Assert.Equal(new[] { LordadorNet.LordadorNetCommand.Accept, LordadorNet.LordadorNetCommand.Accept }, replies.ToArray());
		}
	}
}
