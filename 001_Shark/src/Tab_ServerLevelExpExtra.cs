using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ServerLevelExpExtra table (Table/ServerLevelExpExtra.txt): column 0 the id, then
    /// ExtarRateList, HuaShenExtarRateList, HuaShenServerLevelLimitList, ServerLevelLimitList.
    /// </summary>
    public class Tab_ServerLevelExpExtra : IDataUnit
    {
        public List<float> ExtarRateList
        {
            get { if (!mIsInit) Init(); return m_ExtarRateList; }
        }
        public List<int> HuaShenExtarRateList
        {
            get { if (!mIsInit) Init(); return m_HuaShenExtarRateList; }
        }
        public List<int> HuaShenServerLevelLimitList
        {
            get { if (!mIsInit) Init(); return m_HuaShenServerLevelLimitList; }
        }
        public List<int> ServerLevelLimitList
        {
            get { if (!mIsInit) Init(); return m_ServerLevelLimitList; }
        }
        private int m_Id;
        private List<float> m_ExtarRateList;
        private List<int> m_HuaShenExtarRateList;
        private List<int> m_HuaShenServerLevelLimitList;
        private List<int> m_ServerLevelLimitList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring(0, -1)
            // throw.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            // Only this list uses float.Parse, which reads with the current culture's decimal
            // separator. The other three lists hold integers.
            m_ExtarRateList = DataProvider.ParseList(tempString[1], float.Parse);
            m_HuaShenExtarRateList = DataProvider.ParseList(tempString[2], int.Parse);
            m_HuaShenServerLevelLimitList = DataProvider.ParseList(tempString[3], int.Parse);
            m_ServerLevelLimitList = DataProvider.ParseList(tempString[4], int.Parse);
            // Set after all four lists parse, so a throwing cell leaves the row unparsed, and it
            // is retried on the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
