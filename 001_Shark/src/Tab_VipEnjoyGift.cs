using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the VipEnjoyGift table (Table/VipEnjoyGift.txt): column 0 the id, then
    /// EnjoyGiftIDList, EnjoyGiftNumList, MFid, RealCost.
    /// </summary>
    public class Tab_VipEnjoyGift : IDataUnit
    {
        public List<int> EnjoyGiftIDList
        {
            get { if (!mIsInit) Init(); return m_EnjoyGiftIDList; }
        }
        public List<int> EnjoyGiftNumList
        {
            get { if (!mIsInit) Init(); return m_EnjoyGiftNumList; }
        }
        public int MFid
        {
            get { if (!mIsInit) Init(); return m_MFid; }
        }
        public long RealCost
        {
            get { if (!mIsInit) Init(); return m_RealCost; }
        }
        /// <summary>
        /// No ID property exists here. GetId is the accessor.
        /// </summary>
        private int m_Id;
        private List<int> m_EnjoyGiftIDList;
        private List<int> m_EnjoyGiftNumList;
        private int m_MFid;
        private long m_RealCost;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab makes Substring throw, since IndexOf returns -1.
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
            // The id list and num list are parsed independently, and nothing here checks that
            // their lengths match.
            m_EnjoyGiftIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_EnjoyGiftNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MFid = int.Parse(tempString[3]);
            // RealCost is read as long, unlike MFid, so it accepts values past the int range.
            m_RealCost = long.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
