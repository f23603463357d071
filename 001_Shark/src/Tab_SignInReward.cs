using System;

namespace Shark
{
    /// <summary>
    /// One row of the SignInReward table (Table/SignInReward.txt): column 0 the id, then ItemID,
    /// ItemNum, ItemType, LevelPart, VipLvl, VipTime.
    /// </summary>
    public class Tab_SignInReward : IDataUnit
    {
        public int ItemID
        {
            // The first read of any column parses the whole row.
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
        public int LevelPart
        {
            get { if (!mIsInit) Init(); return m_LevelPart; }
        }
        public int VipLvl
        {
            get { if (!mIsInit) Init(); return m_VipLvl; }
        }
        public int VipTime
        {
            get { if (!mIsInit) Init(); return m_VipTime; }
        }
        private int m_Id;
        private int m_ItemID;
        private int m_ItemNum;
        private int m_ItemType;
        private int m_LevelPart;
        private int m_VipLvl;
        private int m_VipTime;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only the id is parsed eagerly; for example, "7\t..." gives 7. A tab-less row throws.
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
            // Seven fields are required (0 to 6), and every column is an int. An empty or
            // non-numeric cell throws FormatException on first read rather than at Load.
            string[] tempString = dataRow.Split('\t');
            m_ItemID = int.Parse(tempString[1]);
            m_ItemNum = int.Parse(tempString[2]);
            m_ItemType = int.Parse(tempString[3]);
            m_LevelPart = int.Parse(tempString[4]);
            m_VipLvl = int.Parse(tempString[5]);
            m_VipTime = int.Parse(tempString[6]);
            // This is raised after all six parses succeed; on failure the row stays unparsed and
            // dataRow is kept.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
