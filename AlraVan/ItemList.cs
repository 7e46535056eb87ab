/*
 * Converts between a player's display-data folders and one XML text, in both directions.
 * CreateContent walks four folders and writes each folder's sorted .xml file names under a group
 * element. The constructor parses such text back into four lists of Items, each tagged with a
 * two-character type code. Both directions take the group tags from the same Lordador_Data
 * constants, so a change to those constants changes the writer and the reader together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using GalviRex;

namespace AlraVan {
	/// <summary>
	/// The list of a player's display data, as one document:
	///   &lt;lordador_root&gt;
	///     &lt;LordadorContents&gt;&lt;name&gt;…&lt;/name&gt;…&lt;/LordadorContents&gt;
	///     &lt;Programs&gt;…&lt;/Programs&gt;
	///     &lt;ProgramSchedules&gt;…&lt;/ProgramSchedules&gt;
	///     &lt;WeekSchedules&gt;…&lt;/WeekSchedules&gt;
	///   &lt;/lordador_root&gt;
	/// The group tags are the Display.Data folder names, each name a data file without ".xml".
	/// CreateContent builds it from this player's Display.Data folders; the same text goes over
	/// the network as ResponseDisplayData (DisplayData.CreateResponse / ReceiveData).
	/// </summary>
	public class ItemList {
		private const string TagRoot = "lordador_root";
		private const string TagName = "name";

		/// <summary>
		/// The type codes are stored in each Item's TypeName and are always two characters long, so
		/// the program code carries a trailing space.
		/// </summary>
		private const string TypeLordadorContent = "CC";
		private const string TypeProgram = "P ";
		private const string TypeProgramSchedule = "PS";
		private const string TypeWeekSchedule = "WS";

		/// <summary>
		/// One listed name with the type code of the group it came from; it cannot be changed after
		/// construction.
		/// </summary>
		public class Item {
			private string _name;
			private string _typeName;

			public string Name {
				get {
					return _name;
				}
			}

			public string TypeName {
				get {
					return _typeName;
				}
			}

			public Item(string name, string typeName) {
				_name = name;
				_typeName = typeName;
			}
		}

		/// <summary>
		/// Only the constructor fills these lists. The getters return the lists themselves, so a
		/// caller's changes are seen by this object.
		/// </summary>
		private List<Item> _lordadorContentList = new List<Item>();
		private List<Item> _programList = new List<Item>();
		private List<Item> _programScheduleList = new List<Item>();
		private List<Item> _weekScheduleList = new List<Item>();

		public List<Item> LordadorContentList {
			get {
				return _lordadorContentList;
			}
		}

		public List<Item> ProgramList {
			get {
				return _programList;
			}
		}

		public List<Item> ProgramScheduleList {
			get {
				return _programScheduleList;
			}
		}

		public List<Item> WeekScheduleList {
			get {
				return _weekScheduleList;
			}
		}

		/// <summary>
		/// An empty content gives four empty lists.
		/// </summary>
		public ItemList(string content) {
			if(!String.IsNullOrEmpty(content)) {
				XmlDocument xmlDocument = new XmlDocument();
				// LoadXml throws XmlException on malformed text; only null or empty content is
				// treated as an empty list.
				xmlDocument.LoadXml(content);
				XmlNode root = xmlDocument.SelectSingleNode(TagRoot);
				ReadGroup(root, Lordador_Data.ConstLordadorContentsFolder, TypeLordadorContent, _lordadorContentList);
				ReadGroup(root, Lordador_Data.ConstProgramsFolder, TypeProgram, _programList);
				ReadGroup(root, Lordador_Data.ConstProgramSchedulesFolder, TypeProgramSchedule, _programScheduleList);
				ReadGroup(root, Lordador_Data.ConstWeekSchedulesFolder, TypeWeekSchedule, _weekScheduleList);
			}
		}

		/// <summary>
		/// A missing group leaves the list empty. Only direct "name" children are read, in document
		/// order, so a group holding name elements "A" and "B" adds A then B, both with that
		/// group's type code.
		/// </summary>
		private void ReadGroup(XmlNode root, string tag, string typeName, List<Item> list) {
			XmlNode group = root.SelectSingleNode(tag);
			if(null!=group) {
				foreach(XmlNode name in group.SelectNodes(TagName)) {
					list.Add(new Item(name.InnerText, typeName));
				}
			}
		}

		/// <summary>
		/// Builds the document from this player's Display.Data folders.
		/// </summary>
		public static string CreateContent(Lordador_Data lordador_Data) {
			XmlDocument xmlDocument = new XmlDocument();
			XmlElement root = xmlDocument.CreateElement(TagRoot);
			xmlDocument.AppendChild(root);
			WriteGroup(root, Lordador_Data.ConstLordadorContentsFolder, lordador_Data.DisplayDataLordadorContentFolder);
			WriteGroup(root, Lordador_Data.ConstProgramsFolder, lordador_Data.DisplayDataProgramFolder);
			WriteGroup(root, Lordador_Data.ConstProgramSchedulesFolder, lordador_Data.DisplayDataProgramScheduleFolder);
			WriteGroup(root, Lordador_Data.ConstWeekSchedulesFolder, lordador_Data.DisplayDataWeekScheduleFolder);
			// No XML declaration is added, so the text starts with the root element.
			return xmlDocument.OuterXml;
		}

		/// <summary>
		/// The group element is appended even when the folder is missing, so the reader then finds
		/// an empty group.
		/// </summary>
		private static void WriteGroup(XmlElement root, string tag, string folder) {
			XmlElement group = root.OwnerDocument.CreateElement(tag);
			if(Directory.Exists(folder)) {
				string[] files = Directory.GetFiles(folder, "*.xml");
				// Sorting makes the order independent of how the file system lists files: "b.xml"
				// and "A.xml" give A, then b.
				Array.Sort(files, StringComparer.OrdinalIgnoreCase);
				foreach(string file in files) {
					XmlElement name = root.OwnerDocument.CreateElement(TagName);
					// Setting InnerText escapes markup characters, so a file named "a&b.xml" reads
					// back as the name "a&b".
					name.InnerText = Path.GetFileNameWithoutExtension(file);
					group.AppendChild(name);
				}
			}
			root.AppendChild(group);
		}
	}
}
