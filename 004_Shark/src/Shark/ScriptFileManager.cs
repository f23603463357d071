/*
 * Loads the mapping from script id to script file path once, from Public/Data/Script.dat, into a
 * dictionary that LuaInterface reads for each script call. The single instance is created when the
 * class is first used, and its constructor parses the file.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class ScriptFileManager
    {
        private static ScriptFileManager instance = new ScriptFileManager();
        public static ScriptFileManager Instance
        {
            get
            {
                return instance;
            }
        }

        public struct ScriptFileData
        {
            public string filleName;
            public int id;
        }

        private Dictionary<int, ScriptFileData> m_ScriptFileDict = new Dictionary<int, ScriptFileData>();
        public Dictionary<int, ScriptFileData> ScriptFileDict
        { get { return m_ScriptFileDict; } set { m_ScriptFileDict = value; } }

        private const string FILE_SCRIPT = "Public/Data/Script.dat";
        public const string SCRIPT_ROOT_PATH = "data/Public/Data/Script";

        private ScriptFileManager()
        {
            LoadData();
        }

        private void LoadData()
        {
            string strTable = MainClass.ReadTxtTable(FILE_SCRIPT);
            if (strTable == null)
            {
                LogSystem.Scene.Error("{0} read failed, check file encoding!", FILE_SCRIPT);
                return;
            }

            // Lines are split on carriage returns, and Trim removes any leftover newline. Index 0
            // is skipped, so the first line is never read as an entry.
            string[] lines = strTable.Split('\r');
            for (int i = 1; i < lines.Length; i++)
            {
                var line = lines[i].Trim();
                if (!line.StartsWith(";") && !line.Equals(""))
                {
                    // Each entry is "id=path". A non-numeric id makes int.Parse throw, and a
                    // repeated id overwrites the earlier entry.
                    var values = line.Split('=');
                    var id = int.Parse(values[0]);
                    var path = values[1];
                    ScriptFileData set;
                    set.id = id;
                    // The path is appended directly to the root, so "42=/Foo.lua" becomes
                    // "data/Public/Data/Script/Foo.lua".
                    set.filleName = SCRIPT_ROOT_PATH + path;
                    m_ScriptFileDict[id] = set;
                }
            }
        }
    }
}
