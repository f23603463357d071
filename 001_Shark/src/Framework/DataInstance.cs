using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// The rows of one table, indexed by id. The table Tab_X is the file "Table/X.txt" under the
    /// data folder: one row a line, columns split by tabs, column 0 the id. Blank lines and lines
    /// starting with '#' (the header) are skipped. A row whose Load throws is logged and left out.
    /// </summary>
    public class DataInstance<T> where T : class, IDataUnit, new()
    {
        public static readonly DataInstance<T> Instance = new DataInstance<T>();

        private Dictionary<int, T> m_Data = new Dictionary<int, T>();
        private List<T> m_ListData = new List<T>();
        private volatile int m_Version;

        private static string FileName
        {
            get { return "Table/" + typeof(T).Name.Substring(typeof(T).Name.IndexOf('_') + 1) + ".txt"; }
        }

        public List<T> ListData
        {
            get { Check(); return m_ListData; }
        }

        public Dictionary<int, T> GetData()
        {
            Check();
            return m_Data;
        }

        /// <summary>
        /// Null when no row has this id.
        /// </summary>
        public T GetDataById(int id)
        {
            Check();
            T data;
            m_Data.TryGetValue(id, out data);
            return data;
        }

        private void Check()
        {
            DataProvider provider = DataProvider.Instance;
            if (m_Version == provider.Version || provider.Reader == null)
            {
                return;
            }

            lock (this)
            {
                if (m_Version != provider.Version)
                {
                    Load(provider.Reader(FileName), provider.ErrorLog);
                    m_Version = provider.Version;
                }
            }
        }

        private void Load(string text, Action<string> errorLog)
        {
            Dictionary<int, T> data = new Dictionary<int, T>();
            List<T> listData = new List<T>();
            if (text == null)
            {
                errorLog(FileName + " not found");
            }
            else
            {
                string[] lines = text.Split('\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    string line = lines[i].TrimEnd('\r');
                    if (line.Trim().Length == 0 || line.StartsWith("#"))
                    {
                        continue;
                    }

                    try
                    {
                        T row = new T();
                        row.Load(line);
                        if (data.ContainsKey(row.GetId()))
                        {
                            errorLog(string.Format("{0} line {1}: id {2} repeated", FileName, i + 1, row.GetId()));
                            continue;
                        }

                        data.Add(row.GetId(), row);
                        listData.Add(row);
                    }
                    catch (Exception e)
                    {
                        errorLog(string.Format("{0} line {1}: {2}", FileName, i + 1, e.Message));
                    }
                }
            }

            m_Data = data;
            m_ListData = listData;
        }
    }
}
