/*
 * Appends timestamped Start and End rows to a per-name .csv file under folder/Account.Data/<type
 * folder>, creating those directories in the constructor. Writing is enabled only when the
 * constructor gets a non-empty folder name for the object type; otherwise every later call writes
 * nothing.
 */
using System;
using System.IO;

using GalviRex;   // lordador_data


namespace QuavaRex
{
    public class LordadorAccount
    {
        private const string ConstExtention = ".csv";

        private string _folder;

        private Lordador_Data lordador_Data;
        private Lordador_Data.LordadorObjectType _objectType;

        /// <summary>
        /// Set only at the end of the constructor; while false, WriteText skips the write.
        /// </summary>
        bool _ready = false;

        public void StartDisplay(string name)
        {
            WriteText(name, "Start," + DateTime.Now.ToString());
        }
        public void EndDisplay(string name)
        {
            WriteText(name, "End," + DateTime.Now.ToString());
        }

        private void WriteText(string name, string text)
        {
            if (_ready)
            {
                // For example, folder "/x", type folder "T" and name "a" give
                // /x/Account.Data/T/a.csv.
                string fileName = _folder + Path.DirectorySeparatorChar + name + ConstExtention;

                // The true argument opens in append mode, so each call adds one line instead of
                // overwriting the file.
                StreamWriter sw = new StreamWriter(fileName, true);

                sw.WriteLine(text);

                sw.Close();
            }
        }

        public LordadorAccount(string folder, Lordador_Data lordador_data, Lordador_Data.LordadorObjectType objectType)
        {
            _folder = folder + Path.DirectorySeparatorChar + "Account.Data";
            lordador_Data = lordador_data;
            _objectType = objectType;

            if (!Directory.Exists(_folder))
            {
                Directory.CreateDirectory(_folder);
            }

            string objectTypeName = lordador_Data.GetFolderName(_objectType);

            // An empty name returns here with _ready still false, although the Account.Data
            // directory has already been created.
            if (objectTypeName == string.Empty)
            {
                return;
            }

            _folder = _folder + Path.DirectorySeparatorChar + objectTypeName;
            if (!Directory.Exists(_folder))
            {
                Directory.CreateDirectory(_folder);
            }


            _ready = true;
        }
    }
}
