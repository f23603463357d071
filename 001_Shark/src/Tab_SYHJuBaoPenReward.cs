using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHJuBaoPenReward table (Table/SYHJuBaoPenReward.txt): column 0 the id, then
    /// ItemID_List, ItemRate_List.
    /// </summary>
    public class Tab_SYHJuBaoPenReward : IDataUnit
    {
        public List<int> ItemID_List
        {
            get { if (!mIsInit) Init(); return m_ItemID_List; }
        }
        public List<int> ItemRate_List
        {
            get { if (!mIsInit) Init(); return m_ItemRate_List; }
        }
        private int m_Id;
        private List<int> m_ItemID_List;
        private List<int> m_ItemRate_List;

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
            m_ItemID_List = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemRate_List = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
