/*
 * Builds and reads small XML commands that sit under a lordador_root element. For sending, the
 * caller sets SendXml, SendObjectType and SendName, then calls CreateCommand, which appends a
 * content element holding object and name to that document. For receiving, the caller sets
 * ReceiveXml and calls ReceiveCommand, which reads object and name from the first content element
 * into ReceiveObjectType and ReceiveName. The send values can only be written and the received
 * values only read.
 */
using System.Xml;

namespace ZaldaVan.Data
{
    public class DisplayControl
    {
        /// <summary>
        /// CreateCommand changes this caller-supplied document in place, and each call appends one
        /// more content element, so two calls leave two.
        /// </summary>
        XmlDocument               _sendXml;
        XmlDocument               _receiveXml;

        string _sendObjectType;
        string _sendName;

        /// <summary>
        /// ReceiveCommand clears these at its start, so values from an earlier document never carry
        /// over.
        /// </summary>
        string _receiveObjectType;
        string _receiveName;

        public XmlDocument  SendXml
        {
            get{ return _sendXml; }
            set{ _sendXml = value; }
        }

        public XmlDocument ReceiveXml
        {
            get { return _receiveXml; }
            set { _receiveXml = value; }
        }

        public string SendObjectType
        {
            set{ _sendObjectType = value; }
        }

        public string SendName
        {
            set { _sendName = value; }
        }

        public string ReceiveObjectType
        {
            get{ return _receiveObjectType; }
        }

        public string ReceiveName
        {
            get{ return _receiveName; }
        }

        /// <summary>
        /// Adds a content element holding object and name under the existing lordador_root of
        /// SendXml; SendXml must already contain that root or this throws.
        /// </summary>
        public void CreateCommand()
        {
            // root
            XmlNode xmlNodeSendRoot = _sendXml.SelectSingleNode("lordador_root");

            XmlElement content = _sendXml.CreateElement("content");

            // With SendObjectType "Text" and SendName "Label1", the result is
            // <content><object>Text</object><name>Label1</name></content>; any value not set stays
            // an empty string and gives an empty element.
            XmlElement xmlElementSendObject = _sendXml.CreateElement("object");
            xmlElementSendObject.InnerText = _sendObjectType;
            XmlElement xmlElementSendName = _sendXml.CreateElement("name");
            xmlElementSendName.InnerText = _sendName;

            content.AppendChild(xmlElementSendObject);
            content.AppendChild(xmlElementSendName);

            xmlNodeSendRoot.AppendChild(content);

        }

        public void ReceiveCommand()
        {
            _receiveObjectType = string.Empty;
            _receiveName = string.Empty;
            // A document without lordador_root makes the next lookup throw.
            XmlNode xmlNodeReceiveRoot = _receiveXml.SelectSingleNode("lordador_root");

            // Only the first content child is read. If content, object or name is missing, the
            // matching property stays empty instead of throwing.
            XmlNode xmlNodeReceiveContent = xmlNodeReceiveRoot.SelectSingleNode("content");
            if (xmlNodeReceiveContent != null)
            {
                XmlNode xmlNodeReceiveObject = xmlNodeReceiveContent.SelectSingleNode("object");
                if (xmlNodeReceiveObject != null)
                {
                    _receiveObjectType = xmlNodeReceiveObject.InnerText;
                }

                XmlNode xmlNodeReceiveName = xmlNodeReceiveContent.SelectSingleNode("name");
                if (xmlNodeReceiveName != null)
                {
                    _receiveName = xmlNodeReceiveName.InnerText;
                }
            }
        }

        public void CreateResponse()
        {

        }

        public void ReceiveResponse()
        {

        }

        /// <summary>
        /// Instances can only be created inside this assembly, and every string starts empty rather
        /// than null.
        /// </summary>
        internal DisplayControl()
        {
            _sendObjectType = string.Empty;
            _sendName = string.Empty;

            _receiveObjectType = string.Empty;
            _receiveName = string.Empty;
        }
    }
}
