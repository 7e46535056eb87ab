/*
 * Loads an XmlDocument from a file path and saves one to a path as UTF-16 text. Both resolvers are
 * set to null, so external DTDs and entities are not fetched while loading.
 */
using System.IO;
using System.Text;
using System.Xml;

namespace GalviRex.Static
{
	//****************************************
	// やはり新しいクラスを作成する
	//****************************************
	public static class DocumentReadWrite
	{
		// ********************************************************
		// ドキュメントのファイルからドキュメントを作成するだけ
		// ********************************************************
		public static XmlDocument ReadDocument(string ReadPath)
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.XmlResolver = null;
			// StreamReader detects a byte-order mark, so files written by SaveDocument read back
			// correctly.
			StreamReader sRead = new StreamReader(ReadPath);
			XmlTextReader reader = new XmlTextReader(sRead);
			reader.XmlResolver = null;
			try
			{
				xmlDoc.Load(reader);
			}
			finally
			{
				// Closing the reader also closes the underlying stream, also when Load throws.
				reader.Close();
			}
			return (xmlDoc);
		}
		// ********************************************************
		// 単にそのままのフォーマットで扱う予定
		// ********************************************************
		public static void SaveDocument(string SavePath,XmlDocument SaveDocument)
		{
			// The false argument overwrites an existing file; Encoding.Unicode writes UTF-16
			// little-endian with a byte-order mark.
			StreamWriter sWrite = new StreamWriter(SavePath, false, Encoding.Unicode);
			SaveDocument.Save(sWrite);
			sWrite.Close();
		}
	}
}
