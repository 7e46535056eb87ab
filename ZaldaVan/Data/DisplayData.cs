using System.Xml;

namespace ZaldaVan.Data
{
	/// <summary>
	/// The content of a display-data reply is carried as raw XML, not parsed into fields.
	/// </summary>
	public class DisplayData
	{
		#region 変数宣言
		private	XmlDocument	_sendXml;						// XmlDataForm action
		private	XmlDocument	_receiveXml;					// XmlDataForm reaction
		private string _receiveData;						// Displayページの内容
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
		public string ReceiveData{ get{ return _receiveData; } }

		public void CrerateCommand()
		{
			// This only looks up the root and adds nothing, so the inquiry goes out as a header
			// alone.
			XmlNode root = _sendXml.SelectSingleNode("lordador_root");
		}
		public void ReceiveCommand()
		{
			XmlNode root = _receiveXml.SelectSingleNode("lordador_root");
		}
		public void CreateResponse(string data)
		{
			XmlDocument xmlDocument = new System.Xml.XmlDocument();
			xmlDocument.LoadXml(data);
            XmlNode lordadorRoot = xmlDocument.SelectSingleNode("lordador_root");
            XmlNode root = _sendXml.SelectSingleNode("lordador_root");
            XmlElement content = _sendXml.CreateElement("content");
            // The children of the given document's lordador_root are copied into content. For example
            // "<lordador_root><a/></lordador_root>" gives "<content><a/></content>". This throws if data
            // has no lordador_root.
            content.InnerXml = lordadorRoot.InnerXml;
            root.AppendChild(content);
		}
		public void ReceiveResponse()
		{
			XmlNode root = _receiveXml.SelectSingleNode("lordador_root");
			XmlNode content = root.SelectSingleNode("content");
            // Wraps the content again as a lordador_root document, the inverse of CreateResponse. It
            // throws if the reply has no content element.
            _receiveData = "<lordador_root>" + content.InnerXml + "</lordador_root>";
		}
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DisplayData()
		{
		}
	}
}
