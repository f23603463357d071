using System;
using System.Collections.Generic;
using System.IO;

namespace Shark
{
    /// <summary>
    /// Reads an INI file: "[section]" lines, "key = value" lines, ';' or '#' starting a comment.
    /// A missing file, section or key gives the default.
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Section names and keys match ignoring case, so [Net] and [net] share one section.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> m_dicSections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public IniFile(string strPath)
        {
            // A missing file leaves no sections, so every getter returns its default.
            if (!File.Exists(strPath))
            {
                LogSystem.Config.Warn("IniFile {0} not found, defaults are used", strPath);
                return;
            }
            // Stays null until the first header, so key lines above any section are dropped.
            Dictionary<string, string> section = null;
            foreach (string raw in File.ReadAllLines(strPath))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line[0] == ';' || line[0] == '#')
                {
                    continue;
                }
                if (line[0] == '[' && line[line.Length - 1] == ']')
                {
                    string name = line.Substring(1, line.Length - 2).Trim();
                    // A repeated header reopens the existing section, and a repeated key later in
                    // the file overwrites the earlier value.
                    if (!m_dicSections.TryGetValue(name, out section))
                    {
                        section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        m_dicSections[name] = section;
                    }
                    continue;
                }
                // The split is at the first '=', so a value may itself contain '='. A line
                // starting with '=' or without one is skipped.
                int nPos = line.IndexOf('=');
                if (section != null && nPos > 0)
                {
                    section[line.Substring(0, nPos).Trim()] = line.Substring(nPos + 1).Trim();
                }
            }
        }

        private bool TryGet(string strSection, string strKey, out string strValue)
        {
            strValue = null;
            Dictionary<string, string> section;
            return m_dicSections.TryGetValue(strSection, out section) && section.TryGetValue(strKey, out strValue);
        }

        /// <summary>
        /// The keys and values of a section; empty when it is missing.
        /// </summary>
        public IEnumerable<KeyValuePair<string, string>> GetSection(string strSection)
        {
            Dictionary<string, string> section;
            return m_dicSections.TryGetValue(strSection, out section) ? section : new Dictionary<string, string>();
        }

        public string GetValue(string strSection, string strKey, string strDefault)
        {
            string strValue;
            return TryGet(strSection, strKey, out strValue) ? strValue : strDefault;
        }

        public int GetValue(string strSection, string strKey, int nDefault)
        {
            string strValue;
            int nValue;
            // A value that is present but not numeric also gives the default.
            return TryGet(strSection, strKey, out strValue) && int.TryParse(strValue, out nValue) ? nValue : nDefault;
        }

        public bool GetValue(string strSection, string strKey, bool bDefault)
        {
            string strValue;
            if (!TryGet(strSection, strKey, out strValue))
            {
                return bDefault;
            }
            bool bValue;
            // "true" or "false" in any case is tried first. Otherwise an integer counts, "0" as
            // false and "2" as true, and anything else gives the default.
            if (bool.TryParse(strValue, out bValue))
            {
                return bValue;
            }
            int nValue;
            return int.TryParse(strValue, out nValue) ? nValue != 0 : bDefault;
        }
    }
}
