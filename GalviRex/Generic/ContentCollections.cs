using System;
using System.Collections.Generic;
using System.Xml;
using GalviRex.Static;
using System.Reflection;

namespace GalviRex.Generic
{
    /// <summary>
    /// LordadorStackのコンテンツを管理するクラスです。
    /// </summary>
    public class ContentCollections<T> where T : class
    {
        // タグやメソッドは変更した場合三重の表記が必要なので定数化しておく
        private const string ConstTagLordador_Root = "lordador_root";
        /// <summary>
        /// Read and Save both depend on the file holding lordador_root, then contents, then node
        /// elements in that order. Renaming any of these tags breaks reading of existing files.
        /// </summary>
        private const string ConstTagContents = "contents";
        private const string ConstTagNode = "node";

        private const string ConstFileExtension = ".xml";

        /// <summary>
        /// These names must match public methods on T exactly. Read invokes SetNode with one
        /// XmlNode argument, and Save invokes GetNodeString with no arguments and expects a string
        /// back.
        /// </summary>
        private const string ConstGetNodeString = "GetNodeString";
        private const string ConstSetNodeString = "SetNode";

        private string folder;
        private string path;
        private string name;

        private List<T> contentList;

        /// <summary>
        /// データストア名
        /// 一つのリストは一つのファイルに対応している
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// 格納したリスト
        /// </summary>
        public IList<T> ContentList
        {
            // Callers get a read-only wrapper, so every change has to go through Add, Remove and
            // RemoveAll.
            get { return contentList.AsReadOnly(); }
        }

        /// <summary>
        /// 要素を追加
        /// </summary>
        /// <param name="Item"></param>
        public void Add(T Item)
        {
            contentList.Add(Item);
        }
        /// <summary>
        /// 要素を削除する
        /// </summary>
        /// <param name="Item"></param>
        public void Remove(T Item)
        {
            // Only the first equal item is removed. An item that isn't present is ignored without
            // error.
            contentList.Remove(Item);
        }
        /// <summary>
        /// 格納物全削除
        /// </summary>
        public void RemoveAll()
        {
            contentList.Clear();
        }

        /// <summary>
        /// データストアの内容を格納物に反映する
        /// </summary>
        public void Read()
        {
            // The list is cleared before reading. If the file lacks the expected tags, the
            // collection is left empty rather than keeping its old items.
            contentList.Clear();

            XmlDocument doc = DocumentReadWrite.ReadDocument(this.path);

            XmlNode lordadorRoot = doc.SelectSingleNode(ConstTagLordador_Root);
            // タグが存在しない場合
            if (lordadorRoot == null)
            {
                return;
            }

            XmlNode contents = lordadorRoot.SelectSingleNode(ConstTagContents);
            // タグが存在しない場合
            if (contents == null)
            {
                return;
            }

            XmlNodeList contentsList = contents.SelectNodes(ConstTagNode);
            // Each node element becomes one new T, kept in file order.
            foreach (XmlNode node in contentsList)
            {
                // 型情報
                Type t = typeof(T);
                // 取得しようとしているコンストラクタの型情報
                Type[] type = new Type[] { };
                // 取得
                ConstructorInfo ci = t.GetConstructor(type);
                // コンストラクタが存在しない場合
                if (ci == null)
                {
                    // If T has no public parameterless constructor, every node is skipped and the
                    // list stays empty.
                    continue;
                }

                // 取得しようとしているコンストラクタの引数用配列
                object[] arg = new object[] { }; ;
                // 指定したコンストラクタを起動する
                T constructorClass = (T)ci.Invoke(arg);

                // ここからはジェネリック化の無理やり
                Type tx = constructorClass.GetType();
                // メソッドの型情報を取得
                MethodInfo mi = tx.GetMethod(ConstSetNodeString);
                // メソッドが存在する場合
                if (mi != null)
                {
                    // メソッドの引数用配列
                    object[] mArg = new object[1] { node };
                    // メソッドを起動
                    mi.Invoke(constructorClass, mArg);
                }

                // The item is added even when T has no SetNode method. In that case it keeps only
                // its constructor defaults.
                contentList.Add(constructorClass);
            }
        }
        /// <summary>
        /// 格納物をデータストアに反映する
        /// </summary>
        public void Save()
        {
            // Save rewrites the existing document from the same path. If lordador_root or contents is
            // absent, the document is saved back without any items.
            XmlDocument doc = DocumentReadWrite.ReadDocument(path);

            // lordador_root
            XmlNode root = doc.SelectSingleNode(ConstTagLordador_Root);
            if (root != null)
            {
                // contents
                XmlNode contents = root.SelectSingleNode(ConstTagContents);
                if (contents != null)
                {
                    // node削除
                    contents.RemoveAll();
                    foreach (T item in contentList)
                    {
                        // コード内で組み立てをして出力メソッドを使用する状態にはできないため仕方なくここに。

                        // ここからジェネリック化の無理やり
                        // 汚いけど、ジェネリクスメソッド使用時にコンストラクタが引数なしであることを保証できないので仕方なく。
                        // ジェネリクスを使用してもコンストラクタの引数を指定するインターフェースを取得できないためやむなく。
                        Type t = item.GetType();
                        // The method is looked up on the runtime type of each item, then invoked
                        // on it.
                        MethodInfo mi = t.GetMethod(ConstGetNodeString);

                        // メソッドが存在しない場合
                        if (mi == null)
                        {
                            continue;
                        }

                        string outText = (string)mi.Invoke(item, null);

                        XmlElement node = doc.CreateElement(ConstTagNode);
                        // The returned string is parsed as XML markup for the node's children, so
                        // it has to be a well-formed fragment.
                        node.InnerXml = outText;
                        contents.AppendChild(node);
                    }
                }
            }

            // ファイルへ保存
            DocumentReadWrite.SaveDocument(path, doc);
        }

        /*
         * コンストラクタ
         */
        /// <summary>
        /// フォルダ名とファイル名を指定して作成
        /// </summary>
        /// <param name="Folder"></param>
        /// <param name="Name"></param>
        public ContentCollections(string Folder, string Name)
        {
            folder = Folder;
            name = Name;
            // The path is built as Folder\Name.xml. For example, Folder "C:\data" and Name "list"
            // give "C:\data\list.xml".
            path = folder + System.IO.Path.DirectorySeparatorChar + name + ConstFileExtension;

            contentList = new List<T>();
        }
    }
}
