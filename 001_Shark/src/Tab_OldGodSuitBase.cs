using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the OldGodSuitBase table (Table/OldGodSuitBase.txt): column 0 the id, then
    /// SuitIDList.
    /// </summary>
    public class Tab_OldGodSuitBase : IDataUnit
    {
        public List<int> SuitIDList
        {
            get { if (!mIsInit) Init(); return m_SuitIDList; }
        }
        private int m_Id;
        private List<int> m_SuitIDList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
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
            m_SuitIDList = DataProvider.ParseList(tempString[1], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
