using System.Collections.Generic;
using System.IO;

namespace GalviRex.Common
{
	/// <summary>
	/// The ordered list of object names kept in a data folder (file _index.lst, one name a line).
	/// When the file is missing, the list is rebuilt from the folder's data files.
	/// </summary>
	public class IndexFile
	{
		public class NameStatus
		{
			private string name;
			public string Name { get { return name; } }
			public NameStatus(string Name) { name = Name; }
		}

		private const string ConstIndexFileName = "_index.lst";
		private string folder;
		private string path;
		private List<NameStatus> listName = new List<NameStatus>();

		public List<NameStatus> ListName { get { return listName; } }
		public IList<NameStatus> NameList { get { return listName.AsReadOnly(); } }

		/// <summary>
		/// The entry of this name, compared without case, or null.
		/// </summary>
		public NameStatus InquireName(string Name)
		{
			if (Name == null) return null;
			foreach (NameStatus ns in listName)
			{
				if (ns.Name.ToUpper() == Name.ToUpper()) return ns;
			}
			return null;
		}

		public void AddIndexFile(string Name)
		{
			listName.Add(new NameStatus(Name));
			Write();
		}

		public void RemoveIndexFile(string Name)
		{
			listName.Remove(InquireName(Name));
			Write();
		}

		/// <summary>
		/// True when the name is listed and its data file exists.
		/// </summary>
		public bool IsNormal(string Name)
		{
			NameStatus ns = InquireName(Name);
			return (ns != null && File.Exists(Path.Combine(folder, ns.Name + LordadorAttribute.ConstFileExtension)));
		}

		private void Write()
		{
			List<string> lines = new List<string>();
			foreach (NameStatus ns in listName) lines.Add(ns.Name);
			File.WriteAllLines(path, lines.ToArray());
		}

		public IndexFile(string Folder)
		{
			folder = Folder;
			path = Path.Combine(folder, ConstIndexFileName);
			if (File.Exists(path))
			{
				foreach (string line in File.ReadAllLines(path))
				{
					if (line.Length != 0) listName.Add(new NameStatus(line));
				}
			}
			else
			{
				foreach (string file in Directory.GetFiles(folder, "*" + LordadorAttribute.ConstFileExtension))
				{
					listName.Add(new NameStatus(Path.GetFileNameWithoutExtension(file)));
				}
				Write();
			}
		}
	}
}
