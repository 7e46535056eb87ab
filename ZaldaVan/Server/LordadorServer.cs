/*
 * A TCP server that listens on the first address resolved for a host name and serves one
 * connection at a time on a background thread. For each client it raises the connected event, then
 * gathers UTF-16 text until the end marker arrives. It then raises the received event and blocks
 * until SendServer writes a reply to that client's stream. After that it closes the client and
 * accepts the next one. StartServer must run first, SendServer belongs inside or after a received
 * handler, and EndServer stops the listener and aborts the thread. Failures go to the console and
 * the error event.
 */
using System;
using System.Linq;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ZaldaVan.Server
{
    public delegate void eventLordadorServerConnected(object sender , string name);

    public delegate void eventLordadorServerReceived(object sender, string name , string data);

    public delegate void eventLordadorServerSend(object sender, string name);

    public delegate void eventLordadorServerDisConnected(object sender, string name);

    public delegate void eventLordadorServerError(object sender, string name , string message);


    public class LordadorServer
    {
        public event eventLordadorServerConnected LordadorServerConnected;
        public event eventLordadorServerReceived LordadorServerReceived;
        public event eventLordadorServerSend LordadorServerSend;
        public event eventLordadorServerDisConnected LordadorServerDisConnected;
        public event eventLordadorServerError LordadorServerError;

        /// <summary>
        /// Resolved on the worker thread, and also passed as the name in the received and error
        /// events.
        /// </summary>
        string _hostName;
        int _portNo;
        string _serverName;

        Thread _threadClinet;
        TcpListener _listener;
        /// <summary>
        /// Stream of the client currently being served; it is replaced on each connection. It is
        /// null before the first client, so SendServer called then throws.
        /// </summary>
        NetworkStream _ns;
        /// <summary>
        /// EndServer clears this to end the accept loop, and the worker sets it again when it
        /// starts.
        /// </summary>
        bool _mainLoop = true;
        /// <summary>
        /// Handshake between the worker, which sets it before raising the received event, and
        /// SendServer, which clears it.
        /// </summary>
        bool _sendWait = true;

        /// <summary>
        /// Returns at once; the listener is opened on the new thread, which is named after the
        /// server.
        /// </summary>
        public void StartServer(string serverName)
        {
            Console.WriteLine("LordadorServer(" + serverName + "): Start");

            _serverName = serverName;

            _threadClinet = new Thread(new ThreadStart(WorkerThread));

            _threadClinet.Name = _serverName;
            _threadClinet.Start();
        }

        public void SendServer(string data)
        {
            Console.WriteLine("LordadorServer(" + _serverName + "): SendServer  = " + data);

            // Encodes as UTF-16 little-endian, matching the worker's decoding, so "AB" becomes 4
            // bytes.
            byte[] senddata = System.Text.Encoding.Unicode.GetBytes(data);
            _ns.Write(senddata, 0, senddata.Length);
            // Releases the worker's wait loop; the worker sets the flag again for each message.
            _sendWait = false;
        }
        /// <summary>
        /// Stopping the listener makes a blocked AcceptTcpClient throw and end the worker. Calling
        /// this before StartServer throws, because the thread field is still null.
        /// </summary>
        public void EndServer()
        {
            Console.WriteLine("LordadorServer(" + _serverName + "): EndServer");

            _mainLoop = false;

            if (_listener != null)
            {
                _listener.Stop();
                _listener = null;
            }

            _threadClinet.Abort();
            _threadClinet = null;
        }

        //コンストラクタ
        public LordadorServer(string hostName, int portNo)
        {
            Console.WriteLine("LordadorServer(): コンストラクタ = " + hostName + " " + portNo.ToString());
            _hostName = hostName;
            _portNo = portNo;

        }

        /// <summary>
        /// Runs until the accept loop ends or accepting fails; after that the server accepts nothing
        /// more until started again.
        /// </summary>
        private void WorkerThread()
        {
            // スレッド処理
            Console.WriteLine("LordadorServer : Thread Start");
            try
            {
                // IPアドレスの設定
                IPHostEntry ipHostEntry = Dns.GetHostEntry(_hostName);
                // Only the first resolved address is listened on.
                IPAddress ipAddress = ipHostEntry.AddressList[0];

                _listener = new TcpListener(ipAddress, _portNo);
                _listener.Start();
                _mainLoop = true;
                while (_mainLoop)
                {
                    // Blocks until a client connects. The next accept happens only after this
                    // client is closed, so clients are served one after another.
                    TcpClient client = _listener.AcceptTcpClient();
                    try
                    {
                        if (LordadorServerConnected != null)
                        {
                            // This is the local endpoint, so the address passed is the server side
                            // of the connection.
                            IPEndPoint endpoint = (IPEndPoint)client.Client.LocalEndPoint;
                            //クライアント接続
                            LordadorServerConnected(this, endpoint.Address.ToString());
                        }
                        // ストリーム取得
                        _ns = client.GetStream();
                        // Collects decoded text across reads and polls until the end marker is
                        // seen.
                        StringBuilder receivedatabuf = new StringBuilder();
                        byte[] receivedata = new byte[1026];
                        int receiveByte;
                        bool receiveCheck = true;

                        int i = 0;
                        // Polls up to 100 times at 10 ms each, about one second, for the message up to
                        // its end marker; a message still without it is reported as invalid.
                        while (i < 100)
                        {
                            if (_ns.DataAvailable)
                            {
                                // データ受信
                                do
                                {
                                    // Read returns 0 when the peer has closed the connection.
                                    receiveByte = _ns.Read(receivedata, 0, receivedata.Length);
                                    if (receiveByte == 0)
                                    {
                                        // 切断されていればぬける
                                        receiveCheck = false;
                                        break;
                                    }
                                    receivedatabuf.Append(System.Text.Encoding.Unicode.GetString(receivedata, 0, receiveByte));
                                } while (_ns.DataAvailable);
                                // A message can arrive in several TCP segments with a gap between
                                // them, so polling goes on until its end marker is in.
                                if (!receiveCheck || receivedatabuf.ToString().IndexOf(LordadorNet.ConstEOF) > -1)
                                {
                                    break;
                                }
                            }
                            i++;

                            Thread.Sleep(10);
                        }

                        // If the peer closed the connection, no event is raised and the connection
                        // is just closed.
                        if (receiveCheck)
                        {
                            string data = receivedatabuf.ToString();
                            // The handler gets the whole buffer, including the end marker and
                            // anything after it.
                            if (data.IndexOf(LordadorNet.ConstEOF) > -1)
                            {
                                if (LordadorServerReceived != null)
                                {
                                    //クライアント受信
                                    _sendWait = true;
                                    LordadorServerReceived(this, _hostName, data);
                                    while (_sendWait)
                                    {
                                        Thread.Sleep(10);
                                    }
                                }
                            }
                            else
                            {
                                if (LordadorServerError != null)
                                {
                                    LordadorServerError(this, _hostName, "Data Invalid.");
                                }
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // A failure while serving one client ends only that connection.
                        Console.WriteLine("LordadorServer : Exception " + e.Message);
                        if (LordadorServerError != null)
                        {
                            LordadorServerError(this, _hostName, e.Message);
                        }
                    }
                    // Each connection carries one message and at most one reply before it is
                    // closed.
                    client.Close();
                    client = null;
                }
            }
            catch (Exception e)
            {
                // Resolving, listening or accepting failures, including the one that stopping the
                // listener causes, end the worker.
                Console.WriteLine("LordadorServer : Exception " + e.Message);
                if (LordadorServerError != null)
                {
                    LordadorServerError(this, _hostName, e.Message);
                }
            }
            // Stops the listener if it is still open, so the port is released on every exit from
            // the worker.
            if (_listener != null)
            {
                _listener.Stop();
                _listener = null;
            }
            Console.WriteLine("LordadorServer : Thread End");

            return;
        }
    }
}
