using System;

namespace Shark
{
    /// <summary>
    /// One row of the PlayerSkinColor table (Table/PlayerSkinColor.txt): column 0 the id, then
    /// AvatarExp, CostItemID, CostNum, LimitType, LimitValue, RGB.
    /// </summary>
    public class Tab_PlayerSkinColor : IDataUnit
    {
        public int AvatarExp
        {
            get { if (!mIsInit) Init(); return m_AvatarExp; }
        }
        public int CostItemID
        {
            get { if (!mIsInit) Init(); return m_CostItemID; }
        }
        public int CostNum
        {
            get { if (!mIsInit) Init(); return m_CostNum; }
        }
        public int LimitType
        {
            get { if (!mIsInit) Init(); return m_LimitType; }
        }
        public int LimitValue
        {
            get { if (!mIsInit) Init(); return m_LimitValue; }
        }
        public int RGB
        {
            get { if (!mIsInit) Init(); return m_RGB; }
        }
        private int m_Id;
        private int m_AvatarExp;
        private int m_CostItemID;
        private int m_CostNum;
        private int m_LimitType;
        private int m_LimitValue;
        private int m_RGB;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must contain a tab before the id. With none, IndexOf returns -1 and Substring
            // throws.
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
            // The indexes are fixed column positions; a row with fewer than 7 tab-separated fields
            // throws IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_AvatarExp = int.Parse(tempString[1]);
            m_CostItemID = int.Parse(tempString[2]);
            m_CostNum = int.Parse(tempString[3]);
            m_LimitType = int.Parse(tempString[4]);
            m_LimitValue = int.Parse(tempString[5]);
            m_RGB = int.Parse(tempString[6]);
            // Set only after all columns parse, so a failure is retried on the next read. Clearing
            // dataRow relies on Init never running twice.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
