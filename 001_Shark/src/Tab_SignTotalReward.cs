using System;

namespace Shark
{
    /// <summary>
    /// One row of the SignTotalReward table (Table/SignTotalReward.txt): column 0 the id, then Index,
    /// ItemID, ItemNum, ItemType.
    /// </summary>
    public class Tab_SignTotalReward : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int Index
        {
            get { if (!mIsInit) Init(); return m_Index; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int ItemNum
        {
            get { if (!mIsInit) Init(); return m_ItemNum; }
        }
        public int ItemType
        {
            get { if (!mIsInit) Init(); return m_ItemType; }
        }
        private int m_Id;
        private int m_Index;
        private int m_ItemID;
        private int m_ItemNum;
        private int m_ItemType;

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
            m_Index = int.Parse(tempString[1]);
            m_ItemID = int.Parse(tempString[2]);
            m_ItemNum = int.Parse(tempString[3]);
            m_ItemType = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
