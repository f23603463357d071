using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EquipExhibition table (Table/EquipExhibition.txt): column 0 the id, then
    /// MenPaiList, OwnProrobability.
    /// </summary>
    public class Tab_EquipExhibition : IDataUnit
    {
        public List<int> MenPaiList
        {
            get { if (!mIsInit) Init(); return m_MenPaiList; }
        }
        public int OwnProrobability
        {
            get { if (!mIsInit) Init(); return m_OwnProrobability; }
        }
        private int m_Id;
        private List<int> m_MenPaiList;
        private int m_OwnProrobability;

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
            m_MenPaiList = DataProvider.ParseList(tempString[1], int.Parse);
            m_OwnProrobability = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
