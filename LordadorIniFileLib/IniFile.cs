using System;
using System.IO;

namespace LordadorIniFileLib
{
    /// <summary>
    /// Reads values from an ini-style file, such as the [InternetShortcut] section of a .url
    /// favourites file, in managed code.
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        /// <summary>
        /// Returns the trimmed value of Key in Section (names compared without case), or an empty
        /// string when the file, the section or the key is missing.
        /// </summary>
        public string IniReadValue(string Section, string Key)
        {
            if (!File.Exists(path))
            {
                return string.Empty;
            }

            string section = null;
            foreach (string rawLine in File.ReadAllLines(path))
            {
                string line = rawLine.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line.Substring(1, line.Length - 2).Trim();
                    continue;
                }
                int equal = line.IndexOf('=');
                if (0 < equal
                    && string.Equals(section, Section, StringComparison.OrdinalIgnoreCase)
                    && string.Equals(line.Substring(0, equal).Trim(), Key, StringComparison.OrdinalIgnoreCase))
                {
                    return line.Substring(equal + 1).Trim();
                }
            }
            return string.Empty;
        }
    }
}
