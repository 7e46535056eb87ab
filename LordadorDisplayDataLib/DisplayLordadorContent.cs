/*
 * Builds and loads display data made of areas, each pairing one layout with a list of contents,
 * stored as XML under lordador_root/contents. CreateDisplayData picks a folder pair by
 * ControlMode. Create then writes the file from the layout and content collections held by
 * Lordador_Data, unless the file already exists, and AddNode gathers local media paths into
 * copyLocalFilename as it goes. In Display mode the file is then read back through Read and
 * ReadNode into displayAreaDataList; in Distribution mode the gathered files are copied instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

using GalviRex;
using GalviRex.Common;
using GalviRex.Generic;
using GalviRex.Data.LordadorContentsData;
using GalviRex.Data.ContentsData;
using GalviRex.Data.LayoutsData;
using GalviRex.Static;

namespace LordadorDisplayDataLib
{
    public delegate void eventDisplayLordadorContentStatusChanged(object sender, string status);

    public class DisplayLordadorContent
    {
        /// <summary>
        /// Display writes into the display folders and reads the result back; Distribution writes
        /// into the distribution folders, shortens local links to bare file names and copies the
        /// local files.
        /// </summary>
        public enum ControlMode { Display, Distribution };

        private const string ConstTagRoot = "lordador_root";
        private const string ConstTagContents = "contents";
        private const string ConstTagNode = "node";
        private const string ConstTagLayout = "layout";
        private const string ConstTagContent = "content";

        private eventDisplayLordadorContentStatusChanged statusChanged;
        public event eventDisplayLordadorContentStatusChanged StatusChanged
        {
            add
            {
                statusChanged += value;
            }
            remove
            {
                statusChanged -= value;
            }
        }

        private Lordador_Data lordador_Data;
        /// <summary>
        /// Paths of local media files gathered during Create. CreateDisplayData clears it first, so
        /// each call copies only the files of its own Create.
        /// </summary>
        private List<string> copyLocalFilename = new List<string>();

        private string _folder;
        private string _name;
        private List<DisplayAreaData> displayAreaDataList;
        public string Name
        {
            get
            {
                return _name;
            }
        }
        /// <summary>
        /// A read-only wrapper over the live list rather than a copy, so it reflects later reads.
        /// </summary>
        public IList<DisplayAreaData> DisplayAreaDataList
        {
            get
            {
                return displayAreaDataList.AsReadOnly();
            }
        }

        /// <summary>
        /// Clearing copyLocalFilename before Create matters because AddNode only appends to it. If
        /// the file already exists, Create returns at once, the list stays empty and Distribution
        /// mode copies nothing.
        /// </summary>
        public void CreateDisplayData(string name, ControlMode mode)
        {
            _name = name;
            Fire(_name);
            string srcLocalFolder;
            if (mode == ControlMode.Display)
            {
                _folder = lordador_Data.DisplayDataLordadorContentFolder;
                srcLocalFolder = lordador_Data.DisplayDataLocalFolder;
            }
            else
            {
                _folder = lordador_Data.DistributeDisplayDataLordadorContentFolder;
                srcLocalFolder = lordador_Data.DistributeDisplayDataLocalFolder;
            }

            copyLocalFilename.Clear();
            Create(_folder, _name, mode);
            if (mode == ControlMode.Distribution)
            {
                // Files land under their bare names, which matches the links AddNode wrote in this
                // mode.
                LocalFileCopy(srcLocalFolder, copyLocalFilename);
            }
            else
            {
                // ReadDisplayData always reads from DisplayDataLordadorContentFolder, the folder
                // chosen above for Display mode.
                ReadDisplayData(_name);
            }
        }

        /// <summary>
        /// 表示データを読み込む
        /// </summary>
        public void ReadDisplayData(string name)
        {
            _name = name;
            _folder = lordador_Data.DisplayDataLordadorContentFolder;

            Read(_folder, _name);
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DisplayLordadorContent(Lordador_Data lordador_data)
        {
            this.lordador_Data = lordador_data;
            displayAreaDataList = new List<DisplayAreaData>();
        }

        /// <summary>
        /// 表示データを読み込む
        /// </summary>
        private void Read(string folder, string name)
        {
            // The type code 20 equals DisplayItemClass.DisplayProgram. The file must hold
            // lordador_root with a contents child; SelectSingleNode gives null for a missing
            // element, and the next call on it throws.
            LordadorAttribute attribute = new LordadorAttribute(folder, name, 20);
            string filename = attribute.FileName;
            XmlDocument xmlDoc = DocumentReadWrite.ReadDocument(filename);
            XmlNode node = xmlDoc.SelectSingleNode(ConstTagRoot);
            XmlNode contentsNode = node.SelectSingleNode(ConstTagContents);
            XmlNodeList nodeList = contentsNode.SelectNodes(ConstTagNode);

            // Reading again replaces the areas read before.
            displayAreaDataList.Clear();
            foreach (XmlNode nd in nodeList)
            {
                displayAreaDataList.Add(ReadNode(nd));
            }
        }

        /// <summary>
        /// Expects a layout child and a content child; each node under content becomes one Content
        /// in file order, and the pair forms one DisplayAreaData.
        /// </summary>
        private DisplayAreaData ReadNode(XmlNode contentsNode)
        {
            XmlNode layoutNode = contentsNode.SelectSingleNode(ConstTagLayout);
            Layout layout = new Layout(layoutNode);

            XmlNode contentNode = contentsNode.SelectSingleNode(ConstTagContent);
            XmlNodeList nodeList = contentNode.SelectNodes(ConstTagNode);
            List<Content> contentList = new List<Content>();

            foreach (XmlNode nd in nodeList)
            {
                Content content = new Content(nd);
                contentList.Add(content);
            }

            return new DisplayAreaData(layout, contentList);
        }

        /// <summary>
        /// 表示データをファイルに作成
        /// </summary>
        /// <param name="name">作成する表示データの名前</param>
        private void Create(string folder, string name, ControlMode mode)
        {
            // This path is built here rather than taken from LordadorAttribute; once the file
            // exists it is never rebuilt.
            if (File.Exists(folder + Path.DirectorySeparatorChar + name + ".xml"))
            {
                return;
            }

            LordadorAttribute attribute = new LordadorAttribute(folder, name, 20);
            // UpdateData runs before the document is read, and the contents element is then
            // emptied, so the saved file holds only the areas added below.
            attribute.UpdateData();
            string filename = attribute.FileName;
            XmlDocument xmlDoc = DocumentReadWrite.ReadDocument(filename);
            XmlNode node = xmlDoc.SelectSingleNode(ConstTagRoot);
            XmlNode contentsNode = node.SelectSingleNode(ConstTagContents);
            contentsNode.RemoveAll();

            DataCollections<LordadorContent> lordadorContentsData = lordador_Data.LordadorContentData;
            DataCollections<Content> contentData = lordador_Data.ContentData;
            DataCollections<Layout> layoutData = lordador_Data.LayoutData;

            // A null result adds no areas, but the emptied document is still saved.
            ContentCollections<LordadorContent> lordadorContent = lordadorContentsData.Inquire(name);
            if (lordadorContent != null)
            {
                foreach (LordadorContent lordadorContents in lordadorContent.ContentList)
                {
                    // Entries with an empty LayoutName are skipped and add no node.
                    if (lordadorContents.LayoutName != string.Empty)
                    {
                        ContentCollections<Layout> layoutContent = layoutData.Inquire(lordadorContents.LayoutName);
                        // No is 1-based. No = 1 selects ContentList[0]. A layout not found leaves
                        // layout null, and AddNode then writes nothing for this entry.
                        Layout layout = layoutContent != null ? layoutContent.ContentList[lordadorContents.No - 1] : null;
                        ContentCollections<Content> contentsContent = null;
                        if (lordadorContents.ContentsName != string.Empty)
                        {
                            contentsContent = contentData.Inquire(lordadorContents.ContentsName);
                            if (mode == ControlMode.Distribution && contentsContent != null)
                            {
                                // The links are changed on a copy read from the file, not on the
                                // contents held for editing and display.
                                contentsContent = new ContentCollections<Content>(Path.GetDirectoryName(contentData.InquireAttribute(lordadorContents.ContentsName).FileName), lordadorContents.ContentsName);
                                contentsContent.Read();
                                foreach (Content content in contentsContent.ContentList)
                                {
                                    // Only local contents get LocalPath set to
                                    // MyDisplayDataLocalFolder; other contents are unchanged.
                                    if (content.Local == true)
                                    {
                                        content.LocalPath = lordador_Data.MyDisplayDataLocalFolder;
                                    }
                                }
                            }
                        }

                        AddNode(contentsNode, layout, contentsContent, mode);
                    }
                }
            }

            DocumentReadWrite.SaveDocument(filename, xmlDoc);
        }

        /// <summary>
        /// Nothing is appended unless both the layout and the contents were found; otherwise one
        /// node is added with a layout child and a content child filled from GetNodeString.
        /// </summary>
        private void AddNode(XmlNode node, Layout layout, ContentCollections<Content> contentCollections, ControlMode mode)
        {
            if (layout != null && contentCollections != null)
            {
                XmlElement element = node.OwnerDocument.CreateElement(ConstTagNode);

                XmlElement layoutElement = node.OwnerDocument.CreateElement(ConstTagLayout);
                layoutElement.InnerXml = layout.GetNodeString();
                element.AppendChild(layoutElement);

                XmlElement contentElement = node.OwnerDocument.CreateElement(ConstTagContent);

                foreach (Content content in contentCollections.ContentList)
                {
                    if (content.Local == true)
                    {
                        // The full Link is recorded before it is shortened, so LocalFileCopy still
                        // gets the source path. In Distribution mode a link such as media/clip.mp4
                        // is then written as clip.mp4.
                        copyLocalFilename.Add(content.Link);
                        if (mode == ControlMode.Distribution)
                        {
                            content.Link = Path.GetFileName(content.Link);
                        }
                    }

                    XmlElement contentSubElement = node.OwnerDocument.CreateElement(ConstTagNode);
                    contentSubElement.InnerXml = content.GetNodeString();
                    contentElement.AppendChild(contentSubElement);
                }

                element.AppendChild(contentElement);

                node.AppendChild(element);
            }
        }

        /// <summary>
        /// Each file is copied under its bare name with overwrite on. Two sources with the same
        /// file name end as one file holding the later copy, and a missing source makes CopyTo
        /// throw, which stops the rest of the copies.
        /// </summary>
        private void LocalFileCopy(string localFolder, List<string> copyLocalFilename)
        {
            foreach (string orgFilePath in copyLocalFilename)
            {
                string dstFile = localFolder + Path.DirectorySeparatorChar + Path.GetFileName(orgFilePath);
                FileInfo fi = new FileInfo(orgFilePath);
                fi.CopyTo(dstFile, true);
            }
        }

        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void Fire(string status)
        {
            if (statusChanged != null)
            {
                statusChanged(this, status);
            }
        }
    }
}
