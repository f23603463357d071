using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EquipCollectSuitInfo table (Table/EquipCollectSuitInfo.txt): column 0 the id,
    /// then CollectBaseIDList, CollectSuitIDList, UnLockNumList.
    /// </summary>
    public class Tab_EquipCollectSuitInfo : IDataUnit
    {
        public List<int> CollectBaseIDList
        {
            get { if (!mIsInit) Init(); return m_CollectBaseIDList; }
        }
        public List<int> CollectSuitIDList
        {
            get { if (!mIsInit) Init(); return m_CollectSuitIDList; }
        }
        public List<int> UnLockNumList
        {
            get { if (!mIsInit) Init(); return m_UnLockNumList; }
        }
        private int m_Id;
        private List<int> m_CollectBaseIDList;
        private List<int> m_CollectSuitIDList;
        private List<int> m_UnLockNumList;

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
            m_CollectBaseIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_CollectSuitIDList = DataProvider.ParseList(tempString[2], int.Parse);
            m_UnLockNumList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
