using System;

namespace GalviRex.Common
{
	/// <summary>
	/// Lordador Attribute Class
	/// </summary>
	public class LordadorAttribute
	{
		/// <summary>
		/// Every object file has the shape lordador_root containing attribute (name, file_type,
		/// create, update) and contents; the readers below look nodes up by these tag names only.
		/// </summary>
		private const string ConstTagLordador_Root = "lordador_root";
		private const string ConstTagAttribute = "attribute";
		private const string ConstTagFileType = "file_type";
		private const string ConstTagName = "name";
		private const string ConstTagCreate = "create";
		private const string ConstTagUpdate = "update";
		private const string ConstTagContents = "contents";
		private const string ConstTagNode = "node";
		public const string ConstFileExtension = ".xml";

		private string folder;
		private string path;

		private int fileType;
		private string name;
		private DateTime create;
		private DateTime update;

		/// <summary>
		/// 파일 타입
		/// </summary>
		public int FileType
		{
			get { return this.fileType; }
			set { this.fileType = value; }
		}
		/// <summary>
		/// 이름
		/// </summary>
		public string Name
		{
			get { return this.name; }
			set { this.name = value; }
		}
		/// <summary>
		/// 만든 날자
		/// </summary>
		public DateTime Create
		{
			get { return this.create; }
		}
		/// <summary>
		/// 변경 날자
		/// </summary>
		public DateTime Update
		{
			get { return this.update; }
		}
		/// <summary>
		/// 파일 타입 이름
		/// </summary>
		public string FileTypeName
		{
			get
			{
				// Unknown type codes render as "???" and count as deletable in IsDeleteAble, since
				// only 0 and 1 are protected.
				switch (fileType)
				{
					case Lordador_Data.FileType_System:
						return "System";
					case Lordador_Data.FileType_Demonstration:
						return "Demonstration";
					case Lordador_Data.FileType_User:
						return "User";
					case Lordador_Data.FileType_DisplayData:
						return "Display Data";
					default:
						return "???";
				}
			}
		}
		/// <summary>
		/// 파일 이름
		/// </summary>
		public string FileName
		{
			get { return this.path; }
		}
		/// <summary>
		/// 수정된 날자 업데이트
		/// </summary>
		public void UpdateData()
		{
			// Throws if the attribute node exists but has no update child, because resultNode is
			// used without a null check.
			System.Xml.XmlDocument document = GalviRex.Static.DocumentReadWrite.ReadDocument(path);
			System.Xml.XmlNode root = document.SelectSingleNode(ConstTagLordador_Root);
			if (root != null)
			{
				System.Xml.XmlNode fatherNode = root.SelectSingleNode(ConstTagAttribute);
				if (fatherNode != null)
				{
					// 변경 시간
					System.Xml.XmlNode resultNode = fatherNode.SelectSingleNode(ConstTagUpdate);
					// The in-memory update time changes only when the attribute node is found, but
					// the document is saved back either way.
					update = DateTime.Now;
					// Dates are written with the current culture's default format, so a file
					// written under one culture may fail to parse under another and leave the date
					// at DateTime.MinValue.
					resultNode.InnerText = update.ToString();
				}
			}
			GalviRex.Static.DocumentReadWrite.SaveDocument(path, document);
		}
		/// <summary>
		/// 파일을 지울수 있는지 확인
		/// </summary>
		/// <param name="level">현재 실행 level</param>
		/// <returns>지울수 있으면 true, 지울수 없으면 false</returns>
		public bool IsDeleteAble(GalviRex.Mode.LordadorMode.LordadorExecuteLevel level)
		{
			// Lordador Developer는 뭐든지 지울수 있도록
			if (level == GalviRex.Mode.LordadorMode.LordadorExecuteLevel.Developer)
			{
				return true;
			}
			// Lordador Devloper장비 이외에는 시스템 데이터와 데모데이터는 지울수 없도로가
			if (fileType == 0 || fileType == 1)
			{
				return false;
			}
			// 나머지 파일들은 지울수 있음
			return true;
		}
		/// <summary>
		/// Lordador Attribute Class 생성자
		/// </summary>
		/// <param name="Folder">폴더 이름(전체 경로)</param>
		/// <param name="Name">파일이름</param>
		public LordadorAttribute(string Folder, string Name)
		{
			this.folder = Folder;
			this.name = Name;
			// For example folder "C:\data" and name "a" give "C:\data\a.xml"; the name must not
			// already carry the extension.
			this.path = folder + System.IO.Path.DirectorySeparatorChar + name + ConstFileExtension;

			// When no file exists nothing is created, so fileType stays 0 (System) and both dates
			// stay DateTime.MinValue.
			if (System.IO.File.Exists(path))
			{
				Read(path);
			}
		}
		/// <summary>
		/// Lordador Attribute Class 생성자
		/// </summary>
		/// <param name="Folder">폴더 이름(전체 경로)</param>
		/// <param name="Name">파일이름</param>
		/// <param name="FileType">파일 타입</param>
		public LordadorAttribute(string Folder, string Name, int FileType)
		{
			this.folder = Folder;
			this.name = Name;
			this.fileType = FileType;
			this.path = folder + System.IO.Path.DirectorySeparatorChar + name + ConstFileExtension;

			// A new file is written in two passes: the empty skeleton first, then AddNode reopens
			// it and fills the attribute node.
			if (!System.IO.File.Exists(path))
			{
				// 파일이 없을때
				CreateAttribute(path);
				AddNode(path, fileType);

			}
			else
			{
				// 파일이 존재할때는 읽어와야함
				Read(path);
			}
		}
		/// <summary>
		/// Lordador Attribute Class 생성자
		/// </summary>
		/// <param name="xmlDocument">XML 파일</param>
		public LordadorAttribute(System.Xml.XmlDocument xmlDocument)
		{
			System.Xml.XmlNode root = xmlDocument.SelectSingleNode(ConstTagLordador_Root);
			if (root != null)
			{
				System.Xml.XmlNode fatherNode = root.SelectSingleNode(ConstTagAttribute);
				if (fatherNode != null)
				{
					// 파일 이름
					System.Xml.XmlNode nameNode = fatherNode.SelectSingleNode(ConstTagName);
					if (nameNode != null)
					{
						name = nameNode.InnerText;
					}
					// 파일 type
					System.Xml.XmlNode fileTypeNode = fatherNode.SelectSingleNode(ConstTagFileType);
					if (fileTypeNode != null)
					{
						// A non-numeric type text sets fileType to 0, which makes the file
						// protected like System data.
						int.TryParse(fileTypeNode.InnerText, out fileType);
					}
					// 생성 시간
					System.Xml.XmlNode createNode = fatherNode.SelectSingleNode(ConstTagCreate);
					if (createNode != null)
					{
						DateTime.TryParse(createNode.InnerText, out create);
					}
					// 수정 시간
					System.Xml.XmlNode updateNode = fatherNode.SelectSingleNode(ConstTagUpdate);
					if (updateNode != null)
					{
						DateTime.TryParse(updateNode.InnerText, out update);
					}
				}
			}
		}
		/// <summary>
		/// Lordador Object 파일을 만듬
		/// </summary>
		/// <param name="CreatePath">파일 이름(전체경로)</param>
		private void CreateAttribute(string CreatePath)
		{
			// The skeleton is written as UTF-16 and overwrites any file already at this path.
			System.Xml.XmlTextWriter xmlWriter = new System.Xml.XmlTextWriter(CreatePath, System.Text.Encoding.Unicode);

			xmlWriter.Formatting = System.Xml.Formatting.Indented;
			xmlWriter.WriteStartDocument();
			xmlWriter.WriteComment("Lordador object file.");

			// root element
			xmlWriter.WriteStartElement(ConstTagLordador_Root);

			// lordador attribute
			xmlWriter.WriteComment("Lordador attribute.");
			xmlWriter.WriteStartElement(ConstTagAttribute);
			// Left empty on purpose; AddNode appends the attribute children afterwards.
			xmlWriter.WriteEndElement();

			// lordador object node
			xmlWriter.WriteComment("Lordador contents");
			xmlWriter.WriteStartElement(ConstTagContents);
			xmlWriter.WriteEndElement();

			xmlWriter.WriteEndElement();
			xmlWriter.WriteEndDocument();
			xmlWriter.Close();
		}
		/// <summary>
		/// Attribute의 정보를 쓴다
		/// </summary>
		/// <param name="AddPath">파일 이름(전체경로)</param>
		/// <param name="FileType">파일 타입</param>
		private void AddNode(string AddPath, int FileType)
		{
			System.Xml.XmlDocument curDocument = GalviRex.Static.DocumentReadWrite.ReadDocument(AddPath);

			System.Xml.XmlNode root = curDocument.SelectSingleNode(ConstTagLordador_Root);
			if (root != null)
			{
				System.Xml.XmlNode lordadorAttribute = root.SelectSingleNode(ConstTagAttribute);
				if (lordadorAttribute != null)
				{
					// 파일 이름
					System.Xml.XmlElement lordadorName = curDocument.CreateElement(ConstTagName);
					lordadorName.InnerText = this.name;
					lordadorAttribute.AppendChild(lordadorName);

					// 파일 타입
					System.Xml.XmlElement lordadorFileType = curDocument.CreateElement(ConstTagFileType);
					lordadorFileType.InnerText = this.fileType.ToString();
					lordadorAttribute.AppendChild(lordadorFileType);

					// 만든 시간
					System.Xml.XmlElement lordadorCreateTime = curDocument.CreateElement(ConstTagCreate);
					// Create and update start equal so a fresh file shows no modification.
					create = System.DateTime.Now;
					update = create;
					lordadorCreateTime.InnerText = create.ToString();
					lordadorAttribute.AppendChild(lordadorCreateTime);

					// 수정 시간
					System.Xml.XmlElement lordadorUpdateTime = curDocument.CreateElement(ConstTagUpdate);
					lordadorUpdateTime.InnerText = update.ToString();
					lordadorAttribute.AppendChild(lordadorUpdateTime);
				}
			}
			GalviRex.Static.DocumentReadWrite.SaveDocument(AddPath, curDocument);
		}
		/// <summary>
		/// 정보를 읽는다
		/// </summary>
		/// <param name="ReadPath">파일 이름(전체경로)</param>
		private void Read(string ReadPath)
		{
			System.Xml.XmlDocument curDocument = GalviRex.Static.DocumentReadWrite.ReadDocument(ReadPath);

			System.Xml.XmlNode root = curDocument.SelectSingleNode(ConstTagLordador_Root);
			if (root != null)
			{
				System.Xml.XmlNode fatherNode = root.SelectSingleNode(ConstTagAttribute);
				if (fatherNode != null)
				{
					System.Xml.XmlNode nameNode = fatherNode.SelectSingleNode(ConstTagName);
					if (nameNode != null)
					{
						name = nameNode.InnerText;
					}
					System.Xml.XmlNode fileTypeNode = fatherNode.SelectSingleNode(ConstTagFileType);
					if (fileTypeNode != null)
					{
						int.TryParse(fileTypeNode.InnerText, out this.fileType);
					}
					System.Xml.XmlNode createNode = fatherNode.SelectSingleNode(ConstTagCreate);
					if (createNode != null)
					{
						DateTime.TryParse(createNode.InnerText, out create);
					}
					System.Xml.XmlNode updateNode = fatherNode.SelectSingleNode(ConstTagUpdate);
					if (updateNode != null)
					{
						DateTime.TryParse(updateNode.InnerText, out update);
					}
				}
				else
				{
					// Lordador Attribute가 없는 파일의 경우
					AddNode(ReadPath, fileType);
				}
			}
		}
	}
}
