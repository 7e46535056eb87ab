/*
 * Manages a folder of named data sets of type T. An IndexFile lists the names, a LordadorAttribute
 * per name tracks its file, and a single ContentCollections<T> field holds the set currently
 * loaded. The constructor first refreshes a backup subfolder with copies of the folder's top-level
 * files, then builds the index and attribute list and loads the first entry. Inquire swaps the
 * loaded set when the name changes, and Save and Remove act on it and on the matching attribute.
 * Names are compared case-insensitively by upper-casing both sides.
 */
using System;
using System.IO;
using System.Collections.Generic;
using GalviRex.Common;

namespace GalviRex.Generic
{
	public class DataCollections<T> where T : class
	{
		// データフォルダ
		private string folder;
		private string bkupFolder;
		// ディスクリプタファイル
		private List<LordadorAttribute> attribute;

		private const string ConstBkupFolder = "bkup";

		// ********************************************************

		// コレクションデータ
		private ContentCollections<T> contentCollections;

		// ********************************************************

		// 名称リストファイル
		private IndexFile indexFile;
		public List<IndexFile.NameStatus> ListName { get { return (indexFile.ListName); } }

		// 名称リスト（List版）
		public IList<IndexFile.NameStatus> NameStatusList { get { return (indexFile.NameList); } }

		// ********************************************************

		// メンバのリストアクセサ
		public ContentCollections<T> Collections { get { return contentCollections; } }

		// ********************************************************
		// 問い合わせ(コレクションとドキュメント)
		// ********************************************************
		public ContentCollections<T> Inquire(string Name)
		{
			if (this.contentCollections == null)
			{
				IndexFile.NameStatus ns = indexFile.InquireName(Name);
				if (ns != null)
				{
					if (contentCollections != null) contentCollections = null;
					contentCollections = new ContentCollections<T>(folder, Name);
					contentCollections.Read();
				}
				else
				{
					contentCollections = null;
				}
			}
			else
			{
				// A name equal to the loaded one ignoring case returns the cached collection
				// without rereading: with "News" loaded, Inquire("NEWS") reads nothing.
				if(this.contentCollections.Name.ToUpper() != Name.ToUpper())
				{
					IndexFile.NameStatus ns = indexFile.InquireName(Name);
					if (ns != null)
					{
						if (contentCollections != null) contentCollections = null;
						contentCollections = new ContentCollections<T>(folder, Name);
						contentCollections.Read();
					}
					else
					{
						// An unknown name discards the previously loaded collection, so a later
						// Save of the old name returns false.
						contentCollections = null;
					}
				}
			}
			return (contentCollections);
		}
		// 属性問い合わせ
		public LordadorAttribute InquireAttribute(string Name)
		{
			foreach (LordadorAttribute xa in attribute)
			{
				// The first attribute in list order whose name matches ignoring case is returned.
				if (xa.Name.ToUpper() == Name.ToUpper())
				{
					return (xa);
				}
			}
			return (null);
		}
		// ********************************************************
		// 管理メソッド群
		// ********************************************************
		// ********************************************************
		// 新規作成
		public bool Create(string Name,int FileType)
		{
			bool status = false;
			IndexFile.NameStatus nameStatus = indexFile.InquireName(Name);
			// When the name already exists in the index, nothing changes and false is returned.
			if (nameStatus == null)
			{
				ContentCollections<T> collections = new ContentCollections<T>(folder, Name);
				// The loaded collection is left as it was, so the new set must be fetched with
				// Inquire before it can be saved.
				indexFile.AddIndexFile(Name);
				attribute.Add(new LordadorAttribute(folder, Name, FileType));
				status = true;
			}
			return (status);
		}
		// ********************************************************
		// セーブ
		public bool Save(string Name)
		{
			if(contentCollections == null) return(false);
			// Only the currently loaded collection can be saved, so Inquire(Name) must come first;
			// any other name returns false.
			if(contentCollections.Name.ToUpper() != Name.ToUpper()) return(false);
			contentCollections.Save();
			LordadorAttribute ca = this.InquireAttribute(Name);
			ca.UpdateData();
			return (true);
		}
		// 削除
		public bool Remove(string Name)
		{
			bool status = false;
			IndexFile.NameStatus nameStatus = indexFile.InquireName(Name);
			if (nameStatus != null)
			{
				indexFile.RemoveIndexFile(Name);
				// 属性ファイルと一緒にデータファイルも削除する
				LordadorAttribute ca = this.InquireAttribute(Name);
				if (ca != null)
				{
					// The attribute's file is deleted from disk before the attribute leaves the
					// list.
					System.IO.File.Delete(ca.FileName);
					attribute.Remove(ca);
				}
				// The loaded collection is cleared whatever name it held, so Inquire must be
				// called again afterwards.
				contentCollections = null;
				status = true;
			}
			return (status);
		}
		// ********************************************************
		// 全データファイルとIndexFileの登録を消去する
		// ********************************************************
		public void RemoveAll()
		{
			foreach (IndexFile.NameStatus ns in indexFile.NameList)
			{
				// A file is deleted only for names that IsNormal accepts and that have an
				// attribute.
				if (indexFile.IsNormal(ns.Name))
				{
					LordadorAttribute ca = this.InquireAttribute(ns.Name);
					if (ca != null)
					{
						System.IO.File.Delete(ca.FileName);
					}
				}
			}
			// Entry 0 is removed repeatedly until the list is empty, so the loop ends only as
			// RemoveIndexFile shrinks NameList.
			while (indexFile.NameList.Count != 0)
			{
				indexFile.RemoveIndexFile(indexFile.NameList[0].Name);
			}
			indexFile = null;
			// A fresh IndexFile and an empty attribute list replace the old ones, so Create can be
			// used again afterwards.
			indexFile = new IndexFile(folder);
			attribute = new List<LordadorAttribute> ();
			contentCollections = null;
		}
		// ********************************************************
		// 新規作成名称問い合わせ
		// ********************************************************
		public string NewName(string Name)
		{
			string name = string.Empty;
			// Tries Name(1), Name(2) and so on up to Name(32766), returning the first that is not
			// in the index. With "A(1)" taken, NewName("A") returns "A(2)". If every candidate is
			// taken, the empty string is returned.
			for (int loop = 1; loop < Int16.MaxValue; ++loop)
			{
				string strName = Name + "(" + loop.ToString() + ")";
				IndexFile.NameStatus nameStatus = indexFile.InquireName(strName);
				if (nameStatus == null)
				{
					name = strName;
					break;
				}
			}
			return (name);
		}
		//****************************************
		// コンストラクタ
		//****************************************
		public DataCollections(string Folder)
		{
			// Folderデータフォルダもバックアップしておきます
			folder = Folder;
			bkupFolder = folder + Path.DirectorySeparatorChar + ConstBkupFolder;
			contentCollections = null;

			// 存在しない場合はフォルダを作成する
			if (!System.IO.Directory.Exists(folder))
			{
				System.IO.Directory.CreateDirectory(folder);
			}

			// 存在しない場合はバックアップフォルダを作成する
			if (!System.IO.Directory.Exists(bkupFolder))
			{
				System.IO.Directory.CreateDirectory(bkupFolder);
			}

			// ********************************************************
			// バックアップフォルダ処理
			// ********************************************************
			System.IO.DirectoryInfo exeDir = new System.IO.DirectoryInfo(folder);
			// GetFiles lists only top-level files, so subfolders, bkup included, are not backed
			// up.
			System.IO.FileInfo[] files = exeDir.GetFiles();
			System.IO.DirectoryInfo bkupDir = new System.IO.DirectoryInfo(bkupFolder);
			System.IO.FileInfo[] bkupFiles = bkupDir.GetFiles();
			// The old backup is emptied first, so CopyTo without overwrite does not fail on
			// existing names and only current files remain.
			foreach (System.IO.FileInfo fi in bkupFiles)
			{
				fi.Delete();
			}
			foreach (System.IO.FileInfo fi in files)
			{
				fi.CopyTo(bkupFolder + Path.DirectorySeparatorChar + fi.Name);
			}
			// ********************************************************

			indexFile = new IndexFile(folder);
			attribute = new List<LordadorAttribute>();
			foreach (IndexFile.NameStatus ns in indexFile.NameList)
			{
				// Each indexed name gets an attribute from the two-argument constructor, in index
				// order.
				attribute.Add(new LordadorAttribute(folder, ns.Name));
			}
			{
				// Only the first index entry is loaded, and only if IsNormal accepts it; otherwise
				// nothing is loaded until Inquire is called.
				if(indexFile.NameList.Count != 0)
				{
					IndexFile.NameStatus ns = indexFile.NameList[0];
					if(indexFile.IsNormal(ns.Name))
					{
						contentCollections = new ContentCollections<T>(folder, ns.Name);
						contentCollections.Read();
					}
				}
			}
		}
	}
}
