/*
 * Builds and parses the content of name-registration messages. CreateCommand writes only a name,
 * and CreateResponse writes a name and a port; ReceiveCommand reads only the name, and
 * ReceiveResponse reads both. Send values are write-only inputs and Receive values are read-only
 * results, which LordadorNet.SetReceiveData fills for RegistName and ResponseRegistName.
 */
using System;
using System.Xml;

namespace ZaldaVan.Data
{
    /// <summary>
    /// Typed view of a name registration. The constructor is internal, so outside the assembly only
    /// LordadorNet creates instances. SendXml is set by MakeSendHeader for RegistName and
    /// ResponseRegistName.
    /// </summary>
    public class RegistData
    {
        #region 変数宣言
        private XmlDocument _sendXml;                       // XmlDataForm action
        private XmlDocument _receiveXml;                    // XmlDataForm reaction
        private string _sendName;                           // 要求名
        /// <summary>
        /// Stays -1 until SendPortNo is set, so a response built without it sends
        /// &lt;port&gt;-1&lt;/port&gt;.
        /// </summary>
        private int _sendPortNo;                            // ポート番号
        private string _receiveName;                        // 要求名
        /// <summary>
        /// -1 means no port element was received.
        /// </summary>
        private int _receivePortNo;                         // ポート番号
        #endregion

        public XmlDocument SendXml
        {
            get { return _sendXml; }
            set { _sendXml = value; }
        }
        public XmlDocument ReceiveXml
        {
            get { return _receiveXml; }
            set { _receiveXml = value; }
        }
        public string SendName{ set{ _sendName = value; } }
        public int SendPortNo{ set{ _sendPortNo = value; } }
        public string ReceiveName{ get{ return _receiveName; } }
        public int ReceivePortNo{ get{ return _receivePortNo; } }

        /// <summary>
        /// XML送信データの作成
        /// </summary>
        public void CreateCommand()
        {
            XmlNode root = _sendXml.SelectSingleNode("lordador_root");
            XmlElement content = _sendXml.CreateElement("content");
            XmlElement name = _sendXml.CreateElement("name");
            name.InnerText = _sendName;
            content.AppendChild(name);
            // This throws if SendXml has no lordador_root element, so MakeSendHeader must have run
            // first.
            root.AppendChild(content);
        }
        /// <summary>
        /// XML受信データの解析
        /// </summary>
        public void ReceiveCommand()
        {
            // Only the name is reset here, so ReceivePortNo keeps whatever the last
            // ReceiveResponse left.
            _receiveName = String.Empty;
            XmlNode root = _receiveXml.SelectSingleNode("lordador_root");
            XmlNode content = root.SelectSingleNode("content");
            if (content != null)
            {
                XmlNode name = content.SelectSingleNode("name");
                if (name != null)
                {
                    _receiveName = name.InnerText;
                }
            }
        }
        /// <summary>
        /// XML送信データの作成
        /// </summary>
        public void CreateResponse()
        {
            XmlNode root = _sendXml.SelectSingleNode("lordador_root");
            XmlElement content = _sendXml.CreateElement("content");
            XmlElement name = _sendXml.CreateElement("name");
            name.InnerText = _sendName;
            XmlElement port = _sendXml.CreateElement("port");
            // For example, 5000 is written as <port>5000</port>.
            port.InnerText = _sendPortNo.ToString();
            content.AppendChild(name);
            content.AppendChild(port);
            root.AppendChild(content);
        }
        /// <summary>
        /// XML受信データの解析
        /// </summary>
        public void ReceiveResponse()
        {
            _receiveName = String.Empty;
            _receivePortNo = -1;
            // A ReceiveXml without lordador_root throws on the next line.
            XmlNode root = _receiveXml.SelectSingleNode("lordador_root");
            XmlNode content = root.SelectSingleNode("content");
            if (content != null)
            {
                XmlNode name = content.SelectSingleNode("name");
                if (name != null)
                {
                    _receiveName = name.InnerText;
                }
                XmlNode port = content.SelectSingleNode("port");
                if (port != null)
                {
                    // TryParse sets the out value to 0 on failure: <port>8080</port> gives 8080,
                    // <port>abc</port> gives 0, and a missing port element keeps -1.
                    int.TryParse(port.InnerText, out _receivePortNo);
                }
            }
        }
        /// <summary>
        /// コンストラクタ
        /// </summary>
        internal RegistData()
        {
            // -1 stands for no port, both for sending and for receiving.
            _sendName = String.Empty;
            _sendPortNo = -1;
            _receiveName = String.Empty;
            _receivePortNo = -1;
        }
    }
}
