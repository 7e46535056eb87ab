/*
 * Checks that LordadorNet turns a command into a send string that a second LordadorNet parses
 * back, and that its TCP server and client exchange commands over loopback. The round-trip test
 * builds each frame with MakeSendHeader plus the command's data object and reads it with a fresh
 * receiver. The socket tests start AcceptServer, which records each parsed command and answers
 * Accept. They drive it with a LordadorClient or a raw TcpClient and poll lists that the socket
 * handlers fill under a lock. Each socket test binds a port of its own, 5591 to 5594, so its
 * server never meets another test's traffic.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using ZaldaVan;
using ZaldaVan.Client;
using ZaldaVan.Server;

namespace Lordador.Tests
{
	public class NetTests
	{
		/// <summary>
		/// The receiver is built with a different name than any sender, so a name it reports
		/// through GetName can only have come from the frame.
		/// </summary>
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
			// Every frame here starts with MakeSendHeader. The command's data object is filled
			// afterwards and closed by its CreateCommand or CreateResponse call, and only then is
			// the frame parsed.
			net.MakeSendHeader(LordadorNet.LordadorNetCommand.DisplayCommand);
			net.GetDisplayControlData.SendObjectType = "Program";
			// The ampersand has a meaning in XML markup, so this checks that such a character
			// comes back unchanged.
			net.GetDisplayControlData.SendName = "Morning & Noon";
			net.GetDisplayControlData.CreateCommand();
			LordadorNet display = Parse(net);
			Assert.Equal(LordadorNet.LordadorNetCommand.DisplayCommand, display.GetCommand);
			Assert.Equal("player-a", display.GetName);
			Assert.Equal("Program", display.GetDisplayControlData.ReceiveObjectType);
			Assert.Equal("Morning & Noon", display.GetDisplayControlData.ReceiveName);

			// The same net is reused for each frame, and each assertion parses only the frame
			// built just before it.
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

			// A frame with only a header and no body data must still carry its command.
			net.MakeSendHeader(LordadorNet.LordadorNetCommand.ExitCommand);
			Assert.Equal(LordadorNet.LordadorNetCommand.ExitCommand, Parse(net).GetCommand);
		}

		/// <summary>
		/// A server on the port that lists each command it reads and, once the gate is open, answers Accept.
		/// </summary>
		private static LordadorNet AcceptServer(int port, List<LordadorNet.LordadorNetCommand> received, WaitHandle gate)
		{
			LordadorNet serverNet = new LordadorNet("localhost");
			LordadorServer server = serverNet.ServerCreate("localhost", port);
			// The handler runs on the server's side while the test thread reads the list, so each
			// add happens under a lock on the list.
			server.LordadorServerReceived += delegate(object sender, string name, string data)
			{
				lock (received) received.Add(serverNet.AnalysisReceiveData(data));
				// The server waits up to 5000 ms on the gate before answering, so a test holding a
				// closed gate can keep the reply back. A gate created already set lets it answer
				// at once.
				gate.WaitOne(5000);
				serverNet.MakeSendHeader(LordadorNet.LordadorNetCommand.Accept);
				server.SendServer(serverNet.GetSendData());
			};
			server.StartServer("test");
			// The one-second pause gives the server time to listen before a test connects right
			// after this returns.
			Thread.Sleep(1000);
			return serverNet;
		}

		/// <summary>
		/// A client of the port that lists the command of each reply.
		/// </summary>
		private static LordadorClient Client(int port, List<LordadorNet.LordadorNetCommand> replies)
		{
			LordadorClient client = new LordadorNet("cc").ClientCreate("localhost", port);
			client.LordadorClientReceived += delegate(object sender, string name, string data)
			{
				// Each reply is parsed by a new LordadorNet, and only its command is kept.
				lock (replies) replies.Add(new LordadorNet("cc").AnalysisReceiveData(data));
			};
			return client;
		}

		/// <summary>
		/// Builds a frame with only a header, which is all that the socket tests send.
		/// </summary>
		private static string Frame(LordadorNet.LordadorNetCommand command)
		{
			LordadorNet net = new LordadorNet("cc");
			net.MakeSendHeader(command);
			return net.GetSendData();
		}

		/// <summary>
		/// Writes the frame in two parts with a pause between them, as a network may deliver it.
		/// </summary>
		private static void WriteInTwo(NetworkStream stream, string frame)
		{
			// Encoding.Unicode is UTF-16, so the first 40 bytes are the first 20 characters. The
			// frame must be longer than 40 bytes, or the second Write gets a negative count and
			// throws.
			byte[] bytes = Encoding.Unicode.GetBytes(frame);
			stream.Write(bytes, 0, 40);
			Thread.Sleep(200);
			stream.Write(bytes, 40, bytes.Length - 40);
		}

		[Fact]
		public void TwoCommandsInARowEachGetTheirReply()
		{
			List<LordadorNet.LordadorNetCommand> received = new List<LordadorNet.LordadorNetCommand>();
			LordadorNet serverNet = AcceptServer(5591, received, new ManualResetEvent(true));
			List<LordadorNet.LordadorNetCommand> replies = new List<LordadorNet.LordadorNetCommand>();
			LordadorClient client = Client(5591, replies);
			// The first two commands go one at a time. The test waits up to 50 × 100 ms = 5 s for
			// each reply before sending the next.
			foreach (LordadorNet.LordadorNetCommand command in new[] { LordadorNet.LordadorNetCommand.DisappearCommand, LordadorNet.LordadorNetCommand.InquireStatus })
			{
				int before = replies.Count;
				client.SendData("test", Frame(command));
				for (int wait = 0; wait < 50 && replies.Count == before; wait++) Thread.Sleep(100);
			}
			// Sent at once, one after the other, each command still goes out and gets its reply.
			client.SendData("test", Frame(LordadorNet.LordadorNetCommand.ExitCommand));
			client.SendData("test", Frame(LordadorNet.LordadorNetCommand.InquireName));
			// Four replies are expected in all: one for each of the four commands sent.
			Ui.Until(() => replies.Count == 4, 10);
			Thread.Sleep(300);
			serverNet.EndLordadorNet();

			// The server must read the commands in the order they were sent, and every reply must
			// be Accept.
			Assert.Equal(new[] { LordadorNet.LordadorNetCommand.DisappearCommand, LordadorNet.LordadorNetCommand.InquireStatus,
				LordadorNet.LordadorNetCommand.ExitCommand, LordadorNet.LordadorNetCommand.InquireName }, received.ToArray());
			Assert.Equal(new[] { LordadorNet.LordadorNetCommand.Accept, LordadorNet.LordadorNetCommand.Accept,
				LordadorNet.LordadorNetCommand.Accept, LordadorNet.LordadorNetCommand.Accept }, replies.ToArray());
		}

		[Fact]
		public void AMessageInTwoPartsIsReadWhole()
		{
			List<LordadorNet.LordadorNetCommand> received = new List<LordadorNet.LordadorNetCommand>();
			LordadorNet serverNet = AcceptServer(5592, received, new ManualResetEvent(true));
			// A raw TcpClient plays the client here, so the split write reaches the server's read
			// loop directly.
			using (TcpClient peer = new TcpClient("localhost", 5592))
			{
				WriteInTwo(peer.GetStream(), Frame(LordadorNet.LordadorNetCommand.InquireStatus));
				Ui.Until(() => received.Count > 0, 5);
			}
			serverNet.EndLordadorNet();
			Assert.Equal(new[] { LordadorNet.LordadorNetCommand.InquireStatus }, received.ToArray());

			// In this half the test plays the server with a TcpListener, so it is the
			// LordadorClient's reading of a split reply that is checked.
			TcpListener listener = new TcpListener(IPAddress.Loopback, 5593);
			listener.Start();
			List<LordadorNet.LordadorNetCommand> replies = new List<LordadorNet.LordadorNetCommand>();
			Client(5593, replies).SendData("test", Frame(LordadorNet.LordadorNetCommand.InquireStatus));
			Assert.True(Ui.Until(() => listener.Pending(), 5));
			using (TcpClient peer = listener.AcceptTcpClient())
			{
				// The client's request is read and dropped before answering; its content is not
				// checked here.
				peer.GetStream().Read(new byte[4096], 0, 4096);
				WriteInTwo(peer.GetStream(), Frame(LordadorNet.LordadorNetCommand.Accept));
				Ui.Until(() => replies.Count > 0, 5);
			}
			listener.Stop();
			Assert.Equal(new[] { LordadorNet.LordadorNetCommand.Accept }, replies.ToArray());
		}

		[Fact]
		public void AClientThatResetsLeavesTheServerServing()
		{
			List<LordadorNet.LordadorNetCommand> received = new List<LordadorNet.LordadorNetCommand>();
			// The gate starts closed, so the server's handler records the command and then blocks
			// before replying.
			ManualResetEvent gate = new ManualResetEvent(false);
			LordadorNet serverNet = AcceptServer(5594, received, gate);
			TcpClient peer = new TcpClient("localhost", 5594);
			byte[] frame = Encoding.Unicode.GetBytes(Frame(LordadorNet.LordadorNetCommand.InquireStatus));
			peer.GetStream().Write(frame, 0, frame.Length);
			Ui.Until(() => received.Count > 0, 5);
			// The peer gives up before the reply: its connection is reset.
			peer.LingerState = new LingerOption(true, 0);
			peer.Close();
			// The gate opens only after the reset, so the server's Accept goes to a connection
			// that is already gone.
			gate.Set();

			List<LordadorNet.LordadorNetCommand> replies = new List<LordadorNet.LordadorNetCommand>();
			// A new client on the same port must still be answered, which shows the server kept
			// serving.
			Client(5594, replies).SendData("test", Frame(LordadorNet.LordadorNetCommand.DisappearCommand));
			Ui.Until(() => replies.Count > 0, 5);
			serverNet.EndLordadorNet();
			Assert.Equal(new[] { LordadorNet.LordadorNetCommand.Accept }, replies.ToArray());
		}
	}
}
