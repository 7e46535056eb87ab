/*
 * Keeps a list of virtual screen sizes that is stored in an XML file. The constructor makes sure
 * the folder and file exist. On the first run it seeds seven default resolutions and saves them.
 * It then reloads the list from the file, so the list always matches what the file holds. Save
 * rebuilds the root element's children from the list, and Read appends one entry per stored node.
 * Both go through Static.DocumentReadWrite.
 */
using System.Collections.Generic;
using System.Text;
using System.Xml;

namespace GalviRex.SystemSettings
{
    public class VirtualScreens
    {
        private const string ConstTagLordador_Root = "lordador_root";
        private const string ConstTagNode = "node";
        private const string ConstTagName = "name";
        private const string ConstTagWidth = "width";
        private const string ConstTagHeight = "height";

        private string foler;
        private string filename;
        private string path;

        /// <summary>
        /// Returns a read-only wrapper, so callers cannot add or remove entries. The VirtualScreen
        /// items expose only getters.
        /// </summary>
        public IList<VirtualScreen> VirtualScreenList
        {
            get
            {
                return virtualScreenList.AsReadOnly();
            }
        }
        private List<VirtualScreen> virtualScreenList = new List<VirtualScreen>();

        public VirtualScreens(string Folder, string Filename)
        {
            this.foler = Folder;
            this.filename = Filename;
            // The file path is joined with the directory separator, so Folder should not already end in one;
            // "C:\a" and "s.xml" give "C:\a\s.xml".
            this.path = Folder + System.IO.Path.DirectorySeparatorChar + filename;

            if (!System.IO.Directory.Exists(Folder))
            {
                System.IO.Directory.CreateDirectory(Folder);
            }

            // First run only. The empty root file has to exist before Save, because Save loads the
            // document and selects the root element before writing into it.
            if (!System.IO.File.Exists(path))
            {
                CreateVirtualScreenFile(path);

                // Names are padded with trailing spaces to five characters, the length of "SXGA+",
                // and are written to the file with that padding.
                VirtualScreen XGA = new VirtualScreen("XGA  ", 1024, 768);
                VirtualScreen WXGA = new VirtualScreen("WXGA ", 1280, 768);
                VirtualScreen SXGA = new VirtualScreen("SXGA ", 1280, 1024);
                VirtualScreen SXGA_ = new VirtualScreen("SXGA+", 1400, 1050);
                VirtualScreen VXGA = new VirtualScreen("VXGA ", 1600, 1200);
                VirtualScreen WXGA_ = new VirtualScreen("WXGA+", 1680, 1050);
                VirtualScreen WUXGA = new VirtualScreen("WUXGA", 1920, 1200);

                virtualScreenList.Add(XGA);
                virtualScreenList.Add(WXGA);
                virtualScreenList.Add(SXGA);
                virtualScreenList.Add(SXGA_);
                virtualScreenList.Add(VXGA);
                virtualScreenList.Add(WXGA_);
                virtualScreenList.Add(WUXGA);

                Save(path);
            }

            // Read appends rather than replaces. Without this clear, a first run would end with
            // the seven defaults twice, 14 entries in all.
            virtualScreenList.Clear();
            Read(path);
        }

        /// <summary>
        /// Writes an XML declaration, a comment and an empty root element, encoded as UTF-16. Any
        /// existing file at CreatePath is overwritten.
        /// </summary>
        private void CreateVirtualScreenFile(string CreatePath)
        {
            XmlTextWriter xmlWriter = new XmlTextWriter(CreatePath, System.Text.Encoding.Unicode);
            xmlWriter.Formatting = System.Xml.Formatting.Indented;
            xmlWriter.WriteStartDocument();
            xmlWriter.WriteComment("Lordador Virtual Screen List");

            xmlWriter.WriteStartElement(ConstTagLordador_Root);
            xmlWriter.WriteEndElement();

            xmlWriter.WriteEndDocument();
            xmlWriter.Close();
        }
        private void Save(string SavePath)
        {
            // The document is loaded from the stored path field and written to SavePath. The
            // constructor passes that same path as SavePath.
            System.Xml.XmlDocument virtualScreenXmlDoc = Static.DocumentReadWrite.ReadDocument(this.path);
            System.Xml.XmlNode virtualScreenXmlNode = virtualScreenXmlDoc.SelectSingleNode(ConstTagLordador_Root);
            // RemoveAll drops every child and attribute of the root. Each save replaces the stored
            // list completely instead of merging into it.
            virtualScreenXmlNode.RemoveAll();
            foreach (VirtualScreen virtualScreen in virtualScreenList)
            {
                System.Xml.XmlElement xmlNodeMonitor;
                System.Xml.XmlElement xmlNodeTagName;
                System.Xml.XmlElement xmlNodeTagWidth;
                System.Xml.XmlElement xmlNodeTagHeight;

                // Each screen becomes a node element with name, width and height children. Read
                // looks these children up by name, so their order does not matter.
                xmlNodeMonitor = virtualScreenXmlDoc.CreateElement(ConstTagNode);

                xmlNodeTagName = virtualScreenXmlDoc.CreateElement(ConstTagName);
                xmlNodeTagName.InnerText = virtualScreen.Name;
                xmlNodeMonitor.AppendChild(xmlNodeTagName);

                xmlNodeTagWidth = virtualScreenXmlDoc.CreateElement(ConstTagWidth);
                xmlNodeTagWidth.InnerText = virtualScreen.Width.ToString();
                xmlNodeMonitor.AppendChild(xmlNodeTagWidth);

                xmlNodeTagHeight = virtualScreenXmlDoc.CreateElement(ConstTagHeight);
                xmlNodeTagHeight.InnerText = virtualScreen.Height.ToString();
                xmlNodeMonitor.AppendChild(xmlNodeTagHeight);

                virtualScreenXmlNode.AppendChild(xmlNodeMonitor);
            }

            Static.DocumentReadWrite.SaveDocument(SavePath, virtualScreenXmlDoc);
        }
        private void Read(string ReadPath)
        {
            // Loads from the stored path field. The constructor passes that same path as ReadPath.
            System.Xml.XmlDocument xmlDoc = Static.DocumentReadWrite.ReadDocument(this.path);
            System.Xml.XmlNode xmlRootNode = xmlDoc.SelectSingleNode(ConstTagLordador_Root);
            // Expects the root element. If it is absent, xmlRootNode is null and this call throws.
            System.Xml.XmlNodeList xmlNodeMonitorList = xmlRootNode.SelectNodes(ConstTagNode);
            foreach (System.Xml.XmlNode xmlNodeMonitor in xmlNodeMonitorList)
            {
                System.Xml.XmlNode xmlNodeTagName = xmlNodeMonitor.SelectSingleNode(ConstTagName);
                string name = string.Empty;
                // Missing or unparsable children fall back to defaults: an empty name, or 0 for
                // width and height. TryParse also leaves 0 on failure, so a width of "abc" gives
                // 0. The entry is still added either way.
                if (xmlNodeTagName != null)
                {
                    name = xmlNodeTagName.InnerText;
                }
                System.Xml.XmlNode xmlNodeTagWidth = xmlNodeMonitor.SelectSingleNode(ConstTagWidth);
                int width = 0;
                if (xmlNodeTagWidth != null)
                {
                    int.TryParse(xmlNodeTagWidth.InnerText, out width);
                }
                System.Xml.XmlNode xmlNodeTagHeight = xmlNodeMonitor.SelectSingleNode(ConstTagHeight);
                int height = 0;
                if (xmlNodeTagHeight != null)
                {
                    int.TryParse(xmlNodeTagHeight.InnerText, out height);
                }

                virtualScreenList.Add(new VirtualScreen(name, width, height));
            }
        }

        /// <summary>
        /// A value holder fixed at construction. The values are not checked, so zero or negative
        /// sizes are kept as given.
        /// </summary>
        public class VirtualScreen
        {
            private string name;
            public string Name
            {
                get
                {
                    return this.name;
                }
            }

            private int width;
            public int Width
            {
                get
                {
                    return this.width;
                }
            }

            private int height;
            public int Height
            {
                get
                {
                    return this.height;
                }
            }

            public VirtualScreen(string Name, int Width, int Height)
            {
                this.name = Name;
                this.width = Width;
                this.height = Height;
            }
        }
    }
}
