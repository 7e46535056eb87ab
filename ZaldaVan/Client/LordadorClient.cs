/*
 * Text handed to SendData is stored in shared fields, picked up by WorkerThread, encoded as UTF-16
 * and written to the server, and the reply is gathered until the <EOF> marker appears. Progress is
 * reported through events that all run on the worker thread: Connected first, then Send and
 * Received when there is data, then DisConnected, or Error if anything throws. Received fires only
 * for a reply that contains the marker.
 */
using System;
using System.Threading;
using System.Net.Sockets;
using System.Text;

using ZaldaVan;
using ZaldaVan.Data;

namespace ZaldaVan.Client
{
    /// <summary>
    /// Each SendData call opens a new TCP connection on its own thread, sends once, waits briefly
    /// for one reply and then closes. A call waits for the previous call's thread to end first.
    /// </summary>
    public class LordadorClient
    {
        #region event 通知イベント
        /// <summary>
        /// Handlers run on the worker thread, and each gets this client and the host name. Received
        /// also gets the reply text, and Error gets the exception message.
        /// </summary>
        public event eventLordadorClientConnected LordadorClientConnected;
        public event eventLordadorClientReceived LordadorClientReceived;
        public event eventLordadorClientSend LordadorClientSend;
        public event eventLordadorClientDisConnected LordadorClientDisConnected;
        public event eventLordadorClientError LordadorClientError;
        #endregion

        #region 変数宣言
        private string _hostName;
        private int _portNo;
        private string _clientName;
        private Thread _threadClient;
        /// <summary>
        /// _sendData and _sendRequest carry one request from SendData to the worker, and the worker
        /// clears both once it has read them.
        /// </summary>
        private string _sendData = String.Empty;
        private TcpClient _tcpClient;
        private NetworkStream _ns;
        private bool _sendRequest = false;
        /// <summary>
        /// Keeps WorkerThread's loop alive, and goes false once no request is pending.
        /// </summary>
        private bool _mainLoop = false;
        #endregion

        /// <summary>
        /// データの送信
        /// </summary>
        /// <param name="data"></param>
        public void SendData(string clientName, string data)
        {
            Console.WriteLine("LordadorClient(" + _clientName + "): SendData = " + data);
            // The worker's fields are shared, so a worker still running ends before the next starts.
            if (_threadClient != null)
            {
                _threadClient.Join();
            }
            // These are set only after the Join, so a finished worker can no longer read or clear
            // them.
            _sendData = data;
            _sendRequest = true;

            // _clientName only names the thread and appears in log lines.
            _clientName = clientName;
            
            _threadClient = null;
            // A new Thread object is needed on each call because a .NET Thread cannot be started
            // twice.
            _threadClient = new Thread(WorkerThread);
            _threadClient.Name = _clientName;
            // Start returns at once, so SendData does not wait for the connection or the reply.
            _threadClient.Start();
        }
        /// <summary>
        /// 終了処理
        /// </summary>
        public void EndClient()
        {
            Console.WriteLine("LordadorClient(" + _clientName + "): EndClient");
            // Only the pending-request flag is cleared. A worker that has not yet checked it ends
            // without connecting, while one already connected finishes its exchange.
            _sendRequest = false;
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="hostName"></param>
        /// <param name="portNo"></param>
        public LordadorClient(string hostName, int portNo)
        {
            Console.WriteLine("LordadorClient(): コンストラクタ = " + hostName + " " + portNo.ToString());
            // No connection is made here; every SendData call connects anew to this host and port.
            _hostName = hostName;
            _portNo = portNo;
        }

        /// <summary>
        /// WorkerThread
        /// </summary>
        private void WorkerThread()
        {
            Console.WriteLine("LordadorClient : Thread Start");
            try
            {
                this._mainLoop = true;
                // The first pass serves the request. Because SendData joins before posting
                // another, the second pass finds the flag cleared and ends the thread, so each
                // worker makes at most one exchange.
                while (this._mainLoop)
                {
                    if (this._sendRequest)
                    {
                        // The flag is cleared before connecting, so an EndClient call from here on
                        // does not stop this exchange.
                        this._sendRequest = false;
                        // The TcpClient constructor resolves the host and connects synchronously.
                        // A refused or unreachable host throws into the catch below, so Connected
                        // is not raised.
                        this._tcpClient = new TcpClient(this._hostName, this._portNo);
                        this._ns = this._tcpClient.GetStream();
                        if (LordadorClientConnected != null)
                        {
                            LordadorClientConnected(this, this._hostName);
                        }

                        // Encoding.Unicode is UTF-16 little-endian, two bytes per character, so
                        // "<EOF>" alone becomes 10 bytes. The reply is decoded the same way.
                        byte[] sendBytes = System.Text.Encoding.Unicode.GetBytes(this._sendData);
                        this._sendData = String.Empty;
                        // Empty text writes nothing and skips the reply, but the connection is
                        // still opened and closed and both events fire.
                        if (sendBytes.Length > 0)
                        {
                            this._ns.Write(sendBytes, 0, sendBytes.Length);
                            if (this.LordadorClientSend != null)
                            {
                                this.LordadorClientSend(this, this._hostName);
                            }
                            
                            StringBuilder sb = new StringBuilder();
                            // Each Read takes at most 1024 bytes, which is 512 UTF-16 characters.
                            // The inner loop keeps reading while more data is already buffered.
                            byte[] receiveBytes = new byte[1024];
                            int receiveSize;
                            bool success = true;
                            // Polls for up to 100 × 10 ms, about one second, for the reply up to its
                            // end marker. After that no more is read.
                            for (int i = 0; i < 100; i++)
                            {
                                //受信データがあるか、調べる
                                if (this._ns.DataAvailable)
                                {
                                    do
                                    {
                                        receiveSize = this._ns.Read(receiveBytes, 0, receiveBytes.Length);
                                        //接続先から切断された
                                        if (receiveSize == 0)
                                        {
                                            // Read returning 0 means the peer closed the
                                            // connection, and success = false ends polling and
                                            // suppresses Received.
                                            success = false;
                                            break;
                                        }
                                        sb.Append(System.Text.Encoding.Unicode.GetString(receiveBytes, 0, receiveSize));
                                    } while (this._ns.DataAvailable);
                                    // A reply can arrive in several TCP segments with a gap
                                    // between them, so polling goes on until its "<EOF>" is in.
                                    if (!success || sb.ToString().IndexOf(LordadorNet.ConstEOF) > -1)
                                    {
                                        break;
                                    }
                                }
                                // This is reached only when the reply is not yet complete, so a
                                // reply that is all there on the first check costs no wait.
                                Thread.Sleep(10);
                            }

                            if (success)
                            {
                                string receiveData = sb.ToString();
                                Console.WriteLine("LordadorClient Receive data = " + receiveData);
                                // The text passed on still contains the marker, and
                                // LordadorNet.AnalysisReceiveData cuts it there. A reply without
                                // the marker by the end of polling is only logged.
                                if ((receiveData.IndexOf(LordadorNet.ConstEOF) > -1) && (LordadorClientReceived != null))
                                {
                                    this.LordadorClientReceived(this, this._hostName, receiveData);
                                }
                            }
                        }
                        // Reached after every exchange that did not throw, whether the reply came,
                        // polling ran out, or the peer closed.
                        _tcpClient.Close();
                        _tcpClient = null;
                        if (LordadorClientDisConnected != null)
                        {
                            this.LordadorClientDisConnected(this, this._hostName);
                        }
                    }
                    else
                    {
                        this._mainLoop = false;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("LordadorClient : Exception " + ex.Message);
                // On this path DisConnected is not raised; Error is raised instead. Exceptions
                // thrown by event handlers also end up here, because the handlers run inside the
                // try.
                if (this._tcpClient != null && this._tcpClient.Connected)
                {
                    this._tcpClient.Close();
                    this._tcpClient = null;
                }
                if (this.LordadorClientError != null)
                {
                    this.LordadorClientError(this, this._hostName, ex.Message);
                }
            }
            Console.WriteLine("LordadorClient : Thread End");
        }
    }
}
