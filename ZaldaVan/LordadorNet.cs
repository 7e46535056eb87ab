/*
 * Shapes messages as XML documents whose lordador_root holds a header, made of the name given to
 * the constructor, a command word and a timestamp, plus an optional content, and parses received
 * text back out of that form. To send, a caller picks a command with MakeSendHeader, which builds
 * a fresh document and binds it to the matching data object, lets that object append its content,
 * and then reads GetSendData for the text to hand to a LordadorClient. On receipt,
 * AnalysisReceiveData cuts the text at the <EOF> marker, parses it, records name, command and
 * content, and has the matching data object read its fields. Servers and clients created here are
 * tracked so EndLordadorNet can end them together.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using ZaldaVan.Server;
using ZaldaVan.Client;
using ZaldaVan.Data;

namespace ZaldaVan
{
    /// <summary>
    /// 意図共有PFとの通信ライブラリ
    /// </summary>
    public class LordadorNet
    {
        #region コマンド定義
        /// <summary>
        /// Command words as written in the header's command element. GetLordadorNetCommand and
        /// GetLordadorNetCommandText map them to and from LordadorNetCommand, and MakeSendHeader
        /// writes them, so a new command needs an entry in all three switches.
        /// </summary>
        internal const string ConstAccept = "Accept";
        internal const string ConstInvalid = "Invalid";
        internal const string ConstDisplay = "Display";
        internal const string ConstDisappear = "Disappear";
        internal const string ConstExit = "Exit";
        internal const string ConstRegistName = "RegistName";
        internal const string ConstResponseRegistName = "ResponseRegistName";
        internal const string ConstInquireDisplayData = "InquireDisplayData";
        internal const string ConstResponseDisplayData = "ResponseDisplayData";
        internal const string ConstInquireStatus = "InquireStatus";
        internal const string ConstResponseStatus = "ResponseStatus";
        internal const string ConstInquireName = "InquireName";
        internal const string ConstResponseName = "ResponseName";
        /// <summary>
        /// GetSendData puts this space between the XML and the end marker.
        /// </summary>
        internal const char ConstDelim = ' ';
        internal const char ConstEqual = '=';
        /// <summary>
        /// Ends every message. LordadorClient stops polling once it sees the marker, and
        /// AnalysisReceiveData parses only the text before its first occurrence.
        /// </summary>
        internal const string ConstEOF = "<EOF>";
        #endregion

        #region XML タグ名定義
        /// <summary>
        /// Element names of the message layout: lordador_root holds a header with name, command and
        /// date, followed by an optional content whose children depend on the command.
        /// </summary>
        internal const string TagConstRoot = "lordador_root";
        internal const string TagConstHeader = "header";
        internal const string TagConstName = "name";
        internal const string TagConstCommand = "command";
        internal const string TagConstDate = "date";
        internal const string TagConstContent = "content";
        internal const string TagConstPort = "port";
        internal const string TagConstObject = "object";
        internal const string TagConstCommunication = "communication";
        internal const string TagConstStatus = "status";
        #endregion

        #region 送受信コマンド
        /// <summary>
        /// Unknow (0) is the result for text without the end marker, without a header or command
        /// element, or with a command word that matches no constant exactly.
        /// </summary>
        public enum LordadorNetCommand
        {
            Unknow = 0,
            Accept,
            Invalid,
            DisplayCommand,
            DisappearCommand,
            ExitCommand,
            RegistName,
            ResponseRegistName,
            InquireDisplayData,
            ResponseDisplayData,
            InquireName,
            ResponseName,
            InquireStatus,
            ResponseStatus,
        };
        #endregion

        #region 変数宣言
        // XmlDataForm action
        private XmlDocument _sendXmlDocument = null;
        /// <summary>
        /// Written as the name in every outgoing header.
        /// </summary>
        private string _hostName;
        // ZaldaVan control
        private DisplayControl _displayControlData;
        /// <summary>
        /// The data objects are created once by the constructor and reused for every message, so
        /// values from one message stay in them until the next message of the same kind.
        /// </summary>
        private RegistData _registData;
        private DisplayData _displayData;
        private StatusData _statusData;
        private MobileName _mobileNameData;
        // List
        private List<LordadorServer> _lordadorServerList = new List<LordadorServer>();
        /// <summary>
        /// Both lists only grow, and EndLordadorNet walks both.
        /// </summary>
        private List<LordadorClient> _lordadorClientList = new List<LordadorClient>();
        #endregion

        #region Dataクラスの公開
        /// <summary>
        /// Throws NullReferenceException until MakeSendHeader has built a document, because
        /// _sendXmlDocument starts null.
        /// </summary>
        public string GetSendData()
        {
            string data = String.Empty;
            // InnerXml includes the XML declaration and the comment, so the text reads <?xml
            // …?><!--…--><lordador_root>…</lordador_root> followed by a space and <EOF>.
            data = _sendXmlDocument.InnerXml + LordadorNet.ConstDelim + LordadorNet.ConstEOF;
            return data;
        }
        /// <summary>
        /// Each call replaces the outgoing document and, for commands that carry content, points
        /// the matching data object's SendXml at it. That object's Create method must then run
        /// before GetSendData and before the next MakeSendHeader; otherwise the object writes into
        /// a document that is no longer sent.
        /// </summary>
        public void MakeSendHeader(LordadorNetCommand command)
        {
            switch(command)
            {
                // Accept, Invalid, Disappear and Exit carry a header only, so no data object is
                // bound to the document.
                case LordadorNetCommand.Accept:
                    MakeHeaderData(_hostName, LordadorNet.ConstAccept);
                    break;
                case LordadorNetCommand.Invalid:
                    MakeHeaderData(_hostName, LordadorNet.ConstInvalid);
                    break;

                case LordadorNetCommand.DisplayCommand:
                    MakeHeaderData(_hostName, LordadorNet.ConstDisplay);
                    _displayControlData.SendXml = _sendXmlDocument;
                    break;
                case LordadorNetCommand.DisappearCommand:
                    MakeHeaderData(_hostName, LordadorNet.ConstDisappear);
                    break;
                case LordadorNetCommand.ExitCommand:
                    MakeHeaderData(_hostName, LordadorNet.ConstExit);
                    break;

                case LordadorNetCommand.RegistName:
                    MakeHeaderData(_hostName, LordadorNet.ConstRegistName);
                    _registData.SendXml = _sendXmlDocument;
                    break;
				case LordadorNetCommand.ResponseRegistName:
                    MakeHeaderData(_hostName, LordadorNet.ConstResponseRegistName);
                    _registData.SendXml = _sendXmlDocument;
					break;

                case LordadorNetCommand.InquireDisplayData:
                    MakeHeaderData(_hostName, LordadorNet.ConstInquireDisplayData);
                    _displayData.SendXml = _sendXmlDocument;
                    break;
                case LordadorNetCommand.ResponseDisplayData:
                    MakeHeaderData(_hostName, LordadorNet.ConstResponseDisplayData);
                    _displayData.SendXml = _sendXmlDocument;
                    break;

                case LordadorNetCommand.InquireStatus:
                    MakeHeaderData(_hostName, LordadorNet.ConstInquireStatus);
                    _statusData.SendXml = _sendXmlDocument;
                    break;
                case LordadorNetCommand.ResponseStatus:
                    MakeHeaderData(_hostName, LordadorNet.ConstResponseStatus);
                    _statusData.SendXml = _sendXmlDocument;
                    break;
                case LordadorNetCommand.InquireName:
                    MakeHeaderData(_hostName, LordadorNet.ConstInquireName);
                    _mobileNameData.SendXml = _sendXmlDocument;
                    break;
                case LordadorNetCommand.ResponseName:
                    MakeHeaderData(_hostName, LordadorNet.ConstResponseName);
                    _mobileNameData.SendXml = _sendXmlDocument;
                    break;
                // Unknow or any other unlisted value builds nothing, so GetSendData keeps
                // returning the previous document.
                default:
                    break;
			}
        }
        /// <summary>
        /// Xmlドキュメントを作成し、内部データに保存する
        /// </summary>
        /// <param name="name">データ送信先のオブジェクト名</param>
        /// <param name="command">指定コマンド</param>
        private void MakeHeaderData(string name, string command)
        {
            // A new document is made each time, so content appended for an earlier message never
            // carries over.
            _sendXmlDocument = new System.Xml.XmlDocument();
            // Declares the encoding as "Unicode", which matches the UTF-16 bytes LordadorClient puts
            // on the wire.
            XmlDeclaration xmlDeclaration = _sendXmlDocument.CreateXmlDeclaration("1.0", "Unicode", "yes");
            _sendXmlDocument.AppendChild(xmlDeclaration);
            XmlComment comment = _sendXmlDocument.CreateComment("Lordador Communication data.");
            _sendXmlDocument.AppendChild(comment);

            XmlElement root = _sendXmlDocument.CreateElement(LordadorNet.TagConstRoot);
            XmlElement header = _sendXmlDocument.CreateElement(LordadorNet.TagConstHeader);
            XmlElement destName = _sendXmlDocument.CreateElement(LordadorNet.TagConstName);
            destName.InnerText = name;
            XmlElement com = _sendXmlDocument.CreateElement(LordadorNet.TagConstCommand);
            com.InnerText = command;
            XmlElement date = _sendXmlDocument.CreateElement(LordadorNet.TagConstDate);
            // Local time in the current culture's default format. AnalysisReceiveData does not
            // read the date back.
            date.InnerText = DateTime.Now.ToString();
            header.AppendChild(destName);
            header.AppendChild(com);
            header.AppendChild(date);
            root.AppendChild(header);
            // The root is appended after the declaration and the comment, so both stay ahead of it
            // in the output.
            _sendXmlDocument.AppendChild(root);
        }

        // データ分割クラスの公開
        /// <summary>
        /// Display表示データ
        /// </summary>
        public DisplayControl GetDisplayControlData { get { return _displayControlData; } }
        /// <summary>
        /// These properties return the same instances on every call. Set a data object's Send
        /// values through them between MakeSendHeader and GetSendData, and read Receive values
        /// after AnalysisReceiveData.
        /// </summary>
        public RegistData GetRegistData { get { return _registData; } }
        public DisplayData GetDisplayData { get { return _displayData; } }
        /// <summary>
        /// ComDy状態データ
        /// </summary>
        public StatusData GetStatusData { get { return _statusData; } }
        /// <summary>
        /// mobile名称データ
        /// </summary>
        public MobileName GetMobileNameData { get { return _mobileNameData; } }
        #endregion

        #region Server / Client クラスの作成
        /// <summary>
        /// Server create
        /// </summary>
        public LordadorServer ServerCreate(string hostName, int portNo)
        {
            // Each server is kept so that EndLordadorNet can stop it; the list never removes entries.
            LordadorServer lordadorServer = new LordadorServer(hostName, portNo);
            _lordadorServerList.Add(lordadorServer);
            return lordadorServer;
        }

        /// <summary>
        /// Client create
        /// </summary>
        public LordadorClient ClientCreate(string hostName, int portNo)
        {
            // Clients are kept for EndLordadorNet in the same way as servers, and each client's
            // host and port are fixed at creation.
            LordadorClient lordadorClient = new LordadorClient(hostName, portNo);
            _lordadorClientList.Add(lordadorClient);
            return lordadorClient;
        }
        #endregion

        #region 終了処理
        /// <summary>
        /// LordadorNetの終了
        /// </summary>
        public void EndLordadorNet()
        {
            // Servers are ended before clients. EndClient only clears a client's pending request
            // and does not wait for its worker. The lists are not emptied, so calling this again
            // repeats every call.
            foreach (LordadorServer lordadorServer in _lordadorServerList)
            {
                lordadorServer.EndServer();
            }
            foreach (LordadorClient lordadorClient in _lordadorClientList)
            {
                lordadorClient.EndClient();
            }
        }
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LordadorNet(string hostName)
        {
            Console.WriteLine("LordadorNet コンストラクタ");
            _hostName = hostName;
			_lordadorServerList.Clear();
            _lordadorClientList.Clear();

			// Created here, so the Get properties for the data objects never return null.
			_displayControlData = new DisplayControl();
            _registData = new RegistData();
            _displayData = new DisplayData();
            _statusData = new StatusData();
            _mobileNameData = new MobileName();
        }

        #region 受信データの解析
        /// <summary>
        /// 送信者オブジェクト名
        /// </summary>
        private string _receiveName;
        /// <summary>
        /// This and the Get properties below hold the results of the latest AnalysisReceiveData
        /// call.
        /// </summary>
        public string GetName { get { return _receiveName; } }
        /// <summary>
        /// 受信コマンド
        /// </summary>
        private LordadorNetCommand _receiveCommand;
        public LordadorNetCommand GetCommand { get { return _receiveCommand; } }
        /// <summary>
        /// 受信コマンド文字列
        /// </summary>
        private string _receiveCommandText;
        public string GetCommandText { get { return _receiveCommandText; } }
        /// <summary>
        /// 受信データ
        /// </summary>
        private string _receiveData;
        public string GetData { get { return _receiveData; } }

        private XmlNode _receiveContentNode;
        /// <summary>
        /// Set only when a header is present; a message without one leaves the node from an earlier
        /// message in place.
        /// </summary>
        public XmlNode GetContentNode { get { return _receiveContentNode; } }

        /// <summary>
        /// 受信データ解析
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public LordadorNetCommand AnalysisReceiveData(string data)
        {
            Console.WriteLine("LordadorNet Analysis receive data = " + data);
            // Only the command is reset before the marker check, so text without <EOF> returns
            // Unknow while GetName, GetCommandText, GetData and GetContentNode keep their earlier
            // values.
            _receiveCommand = LordadorNetCommand.Unknow;
            // For "<lordador_root>…</lordador_root> <EOF>" this yields the XML with its trailing
            // space, which LoadXml accepts as whitespace after the root element.
            string XmlData = GetReceiveData(data);
            if (XmlData != String.Empty)
            {
                _receiveName = String.Empty;
                _receiveCommand = LordadorNetCommand.Unknow;
                _receiveCommandText = String.Empty;
                _receiveData = String.Empty;
                XmlDocument xmlDocument = new XmlDocument();
                // Malformed XML throws XmlException, which is not caught here and reaches the
                // caller.
                xmlDocument.LoadXml(XmlData);
                // Text whose root element is not lordador_root gives null here, and the next line
                // throws.
                XmlNode root = xmlDocument.SelectSingleNode(LordadorNet.TagConstRoot);
                XmlNode header = root.SelectSingleNode(LordadorNet.TagConstHeader);
                if (header != null)
                {
                    XmlNode name = header.SelectSingleNode(LordadorNet.TagConstName);
                    if (name != null)
                    {
                        _receiveName = name.InnerText;
                    }
                    XmlNode command = header.SelectSingleNode(LordadorNet.TagConstCommand);
                    if (command != null)
                    {
                        _receiveCommandText = command.InnerText;
                        // The word is mapped to the enum and back, so GetCommandText holds the
                        // canonical spelling. Matching is exact, so "accept" gives Unknow and an
                        // empty command text.
                        _receiveCommand = GetLordadorNetCommand(_receiveCommandText);
                        _receiveCommandText = GetLordadorNetCommandText(_receiveCommand);
                    }
                    _receiveContentNode = root.SelectSingleNode(LordadorNet.TagConstContent);
                    if (_receiveContentNode != null)
                    {
                        // The content's inner XML, for example "<name>abc</name>" for a name
                        // message.
                        _receiveData = _receiveContentNode.InnerXml;
                        // Runs only when content exists, so a message without content leaves the
                        // data objects holding their earlier values.
                        SetReceiveData(_receiveCommand, xmlDocument);
                    }
                    else
                    {
                        _receiveData = String.Empty;
                    }
                }
            }
            return _receiveCommand;
        }
        /// <summary>
        /// 受信データからコマンドとデータを切り離す
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private string GetReceiveData(string data)
        {
            string sendData = String.Empty;

            int eofIndex = data.IndexOf(LordadorNet.ConstEOF);
            if (eofIndex > -1)
            {
                sendData = data.Substring(0, eofIndex);
            }
            return sendData;
        }
        /// <summary>
        /// 指定コマンドごとに、受信データの解析
        /// </summary>
        /// <param name="command"></param>
        /// <param name="xmlDocument"></param>
        private void SetReceiveData(LordadorNetCommand command, XmlDocument xmlDocument)
        {
            // Command and inquiry kinds use the data object's ReceiveCommand, and response kinds
            // use its ReceiveResponse. For example, RegistName reads only the name, while
            // ResponseRegistName reads the name and the port. Commands without a case here are
            // available only through GetData and GetContentNode.
            switch (command)
            {
                case LordadorNetCommand.DisplayCommand:
                    _displayControlData.ReceiveXml = xmlDocument;
                    _displayControlData.ReceiveCommand();
                    break;
                case LordadorNetCommand.RegistName:
                    _registData.ReceiveXml = xmlDocument;
                    _registData.ReceiveCommand();
                    break;
                case LordadorNetCommand.ResponseRegistName:
                    _registData.ReceiveXml = xmlDocument;
                    _registData.ReceiveResponse();
                    break;
                case LordadorNetCommand.InquireDisplayData:
                    _displayData.ReceiveXml = xmlDocument;
                    _displayData.ReceiveCommand();
                    break;
                case LordadorNetCommand.ResponseDisplayData:
                    _displayData.ReceiveXml = xmlDocument;
                    _displayData.ReceiveResponse();
                    break;
                case LordadorNetCommand.InquireStatus:
                    _statusData.ReceiveXml = xmlDocument;
                    _statusData.ReceiveCommand();
                    break;
                case LordadorNetCommand.ResponseStatus:
                    _statusData.ReceiveXml = xmlDocument;
                    _statusData.ReceiveResponse();
                    break;
                case LordadorNetCommand.InquireName:
                    _mobileNameData.ReceiveXml = xmlDocument;
                    _mobileNameData.ReceiveCommand();
                    break;
                case LordadorNetCommand.ResponseName:
                    _mobileNameData.ReceiveXml = xmlDocument;
                    _mobileNameData.ReceiveResponse();
                    break;
                default:
                    break;
             }
        }
        #endregion

        #region コマンドと文字列の相互変換
        /// <summary>
        /// コマンドから文字列を取得する
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        private string GetLordadorNetCommandText(LordadorNetCommand command)
        {
            // Unknow and any value without a case give an empty string.
            string commandText = String.Empty;
            switch(command)
            {
                case LordadorNetCommand.Accept:
					commandText = LordadorNet.ConstAccept;
                    break;
                case LordadorNetCommand.Invalid:
					commandText = LordadorNet.ConstInvalid;
                    break;
                case LordadorNetCommand.DisplayCommand:
					commandText = LordadorNet.ConstDisplay;
                    break;
                case LordadorNetCommand.DisappearCommand:
					commandText = LordadorNet.ConstDisappear;
                    break;
                case LordadorNetCommand.ExitCommand:
					commandText = LordadorNet.ConstExit;
                    break;
                case LordadorNetCommand.RegistName:
					commandText = LordadorNet.ConstRegistName;
                    break;
                case LordadorNetCommand.ResponseRegistName:
					commandText = LordadorNet.ConstResponseRegistName;
                    break;
                case LordadorNetCommand.InquireDisplayData:
					commandText = LordadorNet.ConstInquireDisplayData;
                    break;
                case LordadorNetCommand.ResponseDisplayData:
					commandText = LordadorNet.ConstResponseDisplayData;
                    break;
                case LordadorNetCommand.InquireStatus:
					commandText = LordadorNet.ConstInquireStatus;
                    break;
                case LordadorNetCommand.ResponseStatus:
					commandText = LordadorNet.ConstResponseStatus;
                    break;
                case LordadorNetCommand.InquireName:
					commandText = LordadorNet.ConstInquireName;
                    break;
                case LordadorNetCommand.ResponseName:
					commandText = LordadorNet.ConstResponseName;
                    break;
                default:
                    break;
            }
            return commandText;
        }
        /// <summary>
        /// 文字列からコマンドを取得する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private LordadorNetCommand GetLordadorNetCommand(string data)
        {
            // A word that matches no constant, including one that differs only in case, stays
            // Unknow; "Display", for example, gives DisplayCommand.
            LordadorNetCommand command = LordadorNetCommand.Unknow;
            switch(data)
            {
                case LordadorNet.ConstAccept:
                    command = LordadorNetCommand.Accept;
                    break;
                case LordadorNet.ConstInvalid:
                    command = LordadorNetCommand.Invalid;
                    break;
                case LordadorNet.ConstDisplay:
                    command = LordadorNetCommand.DisplayCommand;
                    break;
                case LordadorNet.ConstDisappear:
                    command = LordadorNetCommand.DisappearCommand;
                    break;
                case LordadorNet.ConstExit:
                    command = LordadorNetCommand.ExitCommand;
                    break;
                case LordadorNet.ConstRegistName:
                    command = LordadorNetCommand.RegistName;
                    break;
                case LordadorNet.ConstResponseRegistName:
                    command = LordadorNetCommand.ResponseRegistName;
                    break;
                case LordadorNet.ConstInquireDisplayData:
                    command = LordadorNetCommand.InquireDisplayData;
                    break;
                case LordadorNet.ConstResponseDisplayData:
                    command = LordadorNetCommand.ResponseDisplayData;
                    break;
                case LordadorNet.ConstInquireStatus:
                    command = LordadorNetCommand.InquireStatus;
                    break;
                case LordadorNet.ConstResponseStatus:
                    command = LordadorNetCommand.ResponseStatus;
                    break;
                case LordadorNet.ConstInquireName:
                    command = LordadorNetCommand.InquireName;
                    break;
                case LordadorNet.ConstResponseName:
                    command = LordadorNetCommand.ResponseName;
                    break;
                default:
                    break;
            }
            return command;
        }
        #endregion
    }
}
