/*
 * Builds and reads the content part of a name message on XmlDocument objects that LordadorNet
 * supplies. To send, the caller sets SendName and calls CreateCommand or CreateResponse, which
 * append <content><name>…</name></content> under the lordador_root already in SendXml, and
 * LordadorNet.GetSendData then turns that document into text. On receipt, LordadorNet assigns
 * ReceiveXml and calls ReceiveCommand or ReceiveResponse, which put the name text into
 * ReceiveName. The command and response forms share the same layout.
 */
using System;
using System.Xml;

namespace ZaldaVan.Data
{
    public class MobileName
    {
        #region 変数宣言
        private XmlDocument _sendXml;                       // XmlDataForm action
        private XmlDocument _receiveXml;                    // XmlDataForm reaction
        private string _sendName;                           // 要求名
        private string _receiveName;                        // 要求名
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
        public string ReceiveName{ get{ return _receiveName; } }

        /// <summary>
        /// XML送信データの作成
        /// </summary>
        public void CreateCommand()
        {
            // Throws if SendXml is null or has no lordador_root. Calling it twice on one document
            // appends a second content element.
            XmlNode root = _sendXml.SelectSingleNode("lordador_root");
            XmlElement content = _sendXml.CreateElement("content");
            XmlElement name = _sendXml.CreateElement("name");
            name.InnerText = _sendName;
            content.AppendChild(name);
            root.AppendChild(content);
        }
        /// <summary>
        /// XML受信データの解析
        /// </summary>
        public void ReceiveCommand()
        {
            // Reset first, so a message without content or name leaves ReceiveName empty rather
            // than holding the previous value.
            _receiveName = String.Empty;
            XmlNode root = _receiveXml.SelectSingleNode("lordador_root");
            // A ReceiveXml without lordador_root throws here, but through LordadorNet the root is
            // always present, since AnalysisReceiveData dereferences it before calling. A missing
            // content or name is tolerated.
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
            // Throws if SendXml has no lordador_root, so MakeSendHeader with InquireName or
            // ResponseName must run first.
            XmlNode root = _sendXml.SelectSingleNode("lordador_root");
            XmlElement content = _sendXml.CreateElement("content");
            XmlElement name = _sendXml.CreateElement("name");
            name.InnerText = _sendName;
            content.AppendChild(name);
            root.AppendChild(content);
        }
        /// <summary>
        /// XML受信データの解析
        /// </summary>
        public void ReceiveResponse()
        {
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
        /// コンストラクタ
        /// </summary>
        public MobileName()
        {
            // SendName starts empty, so a message built without setting it carries an empty name
            // element.
            _sendName = String.Empty;
            _receiveName = String.Empty;
        }
    }
}
