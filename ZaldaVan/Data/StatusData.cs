/*
 * Carries a display status as four values: a communication mode, a status number, an object type
 * and an object name. CreateResponse writes them into content as communication, status, object and
 * name elements, with the ints as decimal text. ReceiveResponse reads those elements back into the
 * same properties. CreateCommand and ReceiveCommand only look up the root, so an InquireStatus
 * built with them carries just its header.
 */
using System;
using System.Xml;

namespace ZaldaVan.Data
{
    /// <summary>
    /// Typed view of a status message. Before CreateResponse, SendXml must already hold a document
    /// with a lordador_root element; LordadorNet.MakeSendHeader sets that for InquireStatus and
    /// ResponseStatus.
    /// </summary>
    public class StatusData
    {
        #region 変数宣言
        private XmlDocument _sendXml;                       // XmlDataForm action
        private XmlDocument _receiveXml;                    // XmlDataForm reaction
        /// <summary>
        /// Each of the four values has a public getter and setter, so a sender sets them before
        /// calling CreateResponse.
        /// </summary>
        private int _lordadorCommunicationMode;                // ComDyの通信モード
        private int _displayStatus;                         // 表示状況
        private string _displayObjectName;                  // 表示オブジェクト名
        private string _displayObjectType;                  // 表示オブジェクトのタイプ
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
        public int LordadorCommunication { get { return _lordadorCommunicationMode; } set { _lordadorCommunicationMode = value; } }
        public int DisplayStatus{ get{ return _displayStatus; } set{ _displayStatus = value; } }
        public string DisplayObjectName{ get{ return _displayObjectName; } set{ _displayObjectName = value; } }
        public string DisplayObjectType{ get{ return _displayObjectType; } set{ _displayObjectType = value; } }

        /// <summary>
        /// Display command sendData make.
        /// </summary>
        public void CreateCommand()
        {
            XmlNode root = _sendXml.SelectSingleNode("lordador_root");
        }
        public void ReceiveCommand()
        {
            XmlNode root = _receiveXml.SelectSingleNode("lordador_root");
        }
        /// <summary>
        /// Display response sendData make.
        /// </summary>
        public void CreateResponse()
        {
            XmlNode root = _sendXml.SelectSingleNode("lordador_root");
            XmlElement content = _sendXml.CreateElement("content");
            XmlElement communication = _sendXml.CreateElement("communication");
            // For example, mode 2 and status 1 become <communication>2</communication> and
            // <status>1</status>.
            communication.InnerText = _lordadorCommunicationMode.ToString();
            XmlElement status = _sendXml.CreateElement("status");
            status.InnerText = _displayStatus.ToString();
            // The object type goes into the element named object, and DisplayObjectName goes into
            // name.
            XmlElement objType = _sendXml.CreateElement("object");
            objType.InnerText = _displayObjectType;
            XmlElement name = _sendXml.CreateElement("name");
            name.InnerText = _displayObjectName;
             // The elements are appended in a fixed order. ReceiveResponse finds them by name, so
             // the order does not matter for parsing.
             content.AppendChild(communication);
            content.AppendChild(status);
            content.AppendChild(objType);
            content.AppendChild(name);
            root.AppendChild(content);
        }

        /// <summary>
        /// Display response receive data analysis.
        /// </summary>
        public void ReceiveResponse()
        {
            // A ReceiveXml without lordador_root throws on the next line.
            XmlNode root = _receiveXml.SelectSingleNode("lordador_root");
            XmlNode content = root.SelectSingleNode("content");
            // Defaults are set before the content check, so a reply without content yields 0 and
            // empty strings, not the previous message's values.
            _lordadorCommunicationMode = 0;
            _displayStatus = 0;
            _displayObjectType = String.Empty;
            _displayObjectName = String.Empty;
            if (content != null)
            {
                XmlNode communication = content.SelectSingleNode("communication");
                if (communication != null)
                {
                    // TryParse writes 0 on failure, so "3" gives 3 while "x" gives 0, the same
                    // result as a missing element.
                    int.TryParse(communication.InnerText, out _lordadorCommunicationMode);
                }
                XmlNode display = content.SelectSingleNode("status");
                if (display != null)
                {
                    int.TryParse(display.InnerText, out _displayStatus);
                }
                XmlNode obj = content.SelectSingleNode("object");
                if (obj != null)
                {
                    _displayObjectType = obj.InnerText;
                }
                XmlNode name = content.SelectSingleNode("name");
                if (name != null)
                {
                    _displayObjectName = name.InnerText;
                }
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public StatusData()
        {
            // Values start at 0 and empty, so a response built without setting them sends those
            // values.
            _lordadorCommunicationMode = 0;
            _displayStatus = 0;
            _displayObjectName = String.Empty;
            _displayObjectType = String.Empty;
        }
    }
}
