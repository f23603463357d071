using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Loads the tables. Init keeps the reader (a table's path under the data folder in, the file's
    /// text out, null when missing); every DataInstance reads its file through it on first use.
    /// </summary>
    public class DataProvider
    {
        public static readonly DataProvider Instance = new DataProvider();

        /// <summary>
        /// When set, a row's Load parses only the id and keeps the text; the other columns are
        /// parsed on first read.
        /// </summary>
        public static bool IsDelayLoad = false;

        /// <summary>
        /// Set before Init is called again while the server runs (reloadtable.cmd).
        /// </summary>
        public bool IsOnlineLoad { get; set; }

        /// <summary>
        /// Cleared after a reload so the server list config is fetched again.
        /// </summary>
        public bool HasLoadServerListConfig { get; set; }

        internal Func<string, string> Reader { get; private set; }

        internal Action<string> ErrorLog { get; private set; }

        /// <summary>
        /// Version of the loaded tables; a DataInstance whose version differs reads its file again.
        /// </summary>
        internal int Version { get; private set; }

        /// <summary>
        /// errorLog gets a line for each file or row that cannot be loaded; null writes them to the
        /// standard error stream.
        /// </summary>
        public void Init(Func<string, string> reader, Action<string> errorLog)
        {
            Reader = reader;
            ErrorLog = errorLog ?? Console.Error.WriteLine;
            Version++;
        }

        /// <summary>
        /// A list column holds its values in one cell, split by '|'; an empty cell is an empty list.
        /// </summary>
        public static List<T> ParseList<T>(string cell, Func<string, T> parse)
        {
            List<T> list = new List<T>();
            foreach (string value in cell.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(parse(value));
            }
            return list;
        }
    }
}
