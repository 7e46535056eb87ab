/*
 * Keeps a newest-first stack of named, titled bitmaps. In stack mode each pushed bitmap is saved
 * to a numbered file under an I_Stack subfolder, otherwise the Bitmap object itself is held. The
 * constructor creates that folder and deletes its non-read-only files before any push. Push
 * inserts at the front, drops the last entry once the list is over the limit, and raises
 * StackChanged; Pop removes the front entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing;

namespace GarsaTor
{
	public delegate void LordadorStackImageStackChanged(Object sender);
	
	public class LordadorStackImage
	{
		/// <summary>
		/// Raised after each push with the stack as sender; Pop and Clear do not raise it.
		/// </summary>
		public event LordadorStackImageStackChanged StackChanged;

		const string ConstImageStackFolder = "I_Stack";
		const int I_StackMax = 256;

		public enum LordadorStackImageType
		{
			None = -1,
			Web = 0,
			Image = 1
		}
	
		// Stack
		private LordadorStackImageType stackType;
		private string saveFolder;
		private bool stackMode;
		/// <summary>
		/// Index 0 holds the newest entry.
		/// </summary>
		private List<I_Stack> i_StackList;

		public IList<I_Stack> I_StackList
		{
			// A read-only wrapper over the live list, so later pushes and pops show through it.
			get { return i_StackList.AsReadOnly(); }
		}

		public class I_Stack
		{
			const string ConstFileName = "temp_";
			const string ConstFileSuffix = ".bin";

			private LordadorStackImageType stackType;
			private bool stackFileMode;
			private string stackName;
			private string stackTitle;
			private Bitmap stackBitmapData;
			private string stackFilename;
			private string stackFolder;

			public LordadorStackImageType StackType
			{
				get { return stackType; }
			}
			public string Name
			{
				get { return stackName; }
				set { stackName = value; }
			}

			public string Title
			{
				get { return stackTitle; }
				set { stackTitle = value; }
			}

			/// <summary>
			/// スタックデータを取り出す。（ビットマップ）
			/// スタック保存中（ファイルモードが有効時）はTempファイルで実データを保持している
			/// このメソッドを呼び出すと、Tempからファイルを読み込んでBitmapに変換して返す
			/// それデータを使い終わたら行う。必ずDisposeで忘れずに処分。
			/// </summary>
			/// <returns>保存されている画像データを返す</returns>
			public Bitmap GetBitmapData()
			{
				// In file mode every call loads a new Bitmap from the temp file, which the caller
				// owns; in memory mode the same stored object is returned each time, so disposing
				// it affects the entry itself.
				Bitmap bitmap = null;
				if (stackFileMode)
				{
					bitmap = new Bitmap(stackFilename);
				}
				else
				{
					bitmap = stackBitmapData;
				}
				return bitmap;
			}

			internal I_Stack(string name, string title, Bitmap bitmap, string folder, LordadorStackImageType Type)
			{
				stackType = Type;
				stackName = name;
				stackTitle = title;
				stackFolder = folder;

				// 色々調べてるんだけどどうにも解決しないので
				// とりあえずビットマップデータをファイル保存に退避させたものをスタックさせちゃう

				// An entry pushed with a folder (stack mode) is kept in a temp file there.
				if (stackFolder != string.Empty)
				{
					// 退避先ファイル
					stackFilename = GetTempFilename();

					// When every candidate name is taken, the entry falls back to holding the
					// bitmap in memory.
					if (stackFilename != string.Empty)
					{
						// 書庫化成功
						stackFileMode = true;
						stackBitmapData = null;

						// 保存
						bitmap.Save(stackFilename);
					}
					else
					{
						// 生データ
						stackFileMode = false;
						stackBitmapData = bitmap;
					}
				}
				else
				{
					// stackFileMode keeps its default false here, so GetBitmapData returns this
					// object.
					stackBitmapData = bitmap;
				}
			}

			/// <summary>
			/// Picks the lowest free number from 1 to 32766: if temp_1.bin exists but temp_2.bin
			/// does not, it returns folder/temp_2.bin. The caller saves the file right away, so the
			/// next entry skips that number.
			/// </summary>
			private string GetTempFilename()
			{
				stackFilename = string.Empty;

				// 番号をインクリメントしつつ、ファイル名で未使用のものを取れるまで評価
				for (int i = 1; i < 32767; ++i)
				{
					string name = stackFolder + Path.DirectorySeparatorChar + ConstFileName + i.ToString() + ConstFileSuffix;
					if (!System.IO.File.Exists(name))
					{
						// 未使用ファイルを見つけたら終わり
						stackFilename = name;
						break;
					}
				}

				// ファイル名が見つからなかったら空を返す
				return stackFilename;
			}
		}

		private void PushStack(string name, string title, Bitmap bitmap, string folder)
		{
			// The last entry is the oldest one, since new entries go in at index 0.
			if (I_StackMax < i_StackList.Count)
			{
				Bitmap oldest = i_StackList[i_StackList.Count - 1].GetBitmapData();
				if (oldest != null) oldest.Dispose();
				i_StackList.RemoveAt(i_StackList.Count - 1);
			}

			I_Stack data = new I_Stack(name, title, bitmap, folder, stackType);
			i_StackList.Insert(0, data);

			// スタック退避の場合は切る
			if (stackMode)
			{
				bitmap = null;
			}

			// 画像一覧を通知
			if (StackChanged != null)
			{
				StackChanged(this);
			}
		}
		
		public void Push(string name, Bitmap bitmap)
		{
			if (stackMode)
			{
				PushStack(name, string.Empty, bitmap, saveFolder);
			}
			else
			{
				PushStack(name, string.Empty, bitmap, string.Empty);
			}
		}

		public void Push(string name, string title, Bitmap bitmap)
		{
			if (stackMode)
			{
				PushStack(name, title, bitmap, saveFolder);
			}
			else
			{
				PushStack(name, title, bitmap, string.Empty);
			}
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException on an empty stack, and leaves the entry's temp file
		/// in place.
		/// </summary>
		public I_Stack Pop()
		{
			I_Stack entry = i_StackList[0];
			i_StackList.RemoveAt(0);

			return entry;
		}
		
		public void Clear()
		{
			// まるごと削除
			i_StackList.RemoveRange(0, i_StackList.Count);
			i_StackList = null;
			i_StackList = new List<I_Stack>();
		}

		/// <summary>
		/// For path "data" the folder is "data" + separator + "I_Stack"; mode decides whether
		/// pushes go to files there.
		/// </summary>
		public LordadorStackImage(string path, bool mode, LordadorStackImageType Type)
		{
			// Save Path
			saveFolder = path + Path.DirectorySeparatorChar + ConstImageStackFolder;
			stackMode = mode;
			stackType = Type;

			// ディレクトリを強制作成
			if (!Directory.Exists(saveFolder))
			{
				Directory.CreateDirectory(saveFolder);
			}

			// スタック用ファイルを強制削除
			List<string> filenameList = new List<string>();
			// The names are collected first, then deleted in a separate loop.
			foreach(string file in Directory.GetFiles(saveFolder,	"*", SearchOption.TopDirectoryOnly))
			{
				filenameList.Add(file);
			}
			foreach(string file in filenameList)
			{
				FileInfo fileobj = new FileInfo(file);
				// Read-only files are left in the folder, and GetTempFilename skips their names.
				if (!fileobj.IsReadOnly)
				{
					fileobj.Delete();
				}
			}

			// スタック用リスト
			i_StackList = new List<I_Stack>();
		}
	}
}
