using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SkillLevel table (Table/SkillLevel.txt): column 0 the id, then BattlePower,
    /// GoldType, ItemID, LevelLimit, LogicList, LogicOneParamList, LogicTowParamList, NextLevel,
    /// PayGold, PayItem.
    /// </summary>
    public class Tab_SkillLevel : IDataUnit
    {
        /// <summary>
        /// BattlePower and PayGold are long. The other numeric columns are int and throw
        /// OverflowException above 2147483647.
        /// </summary>
        public long BattlePower
        {
            get { if (!mIsInit) Init(); return m_BattlePower; }
        }
        public int GoldType
        {
            get { if (!mIsInit) Init(); return m_GoldType; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public List<int> LogicList
        {
            get { if (!mIsInit) Init(); return m_LogicList; }
        }
        public List<int> LogicOneParamList
        {
            get { if (!mIsInit) Init(); return m_LogicOneParamList; }
        }
        public List<int> LogicTowParamList
        {
            get { if (!mIsInit) Init(); return m_LogicTowParamList; }
        }
        public int NextLevel
        {
            get { if (!mIsInit) Init(); return m_NextLevel; }
        }
        public long PayGold
        {
            get { if (!mIsInit) Init(); return m_PayGold; }
        }
        public int PayItem
        {
            get { if (!mIsInit) Init(); return m_PayItem; }
        }
        private int m_Id;
        private long m_BattlePower;
        private int m_GoldType;
        private int m_ItemID;
        private int m_LevelLimit;
        private List<int> m_LogicList;
        private List<int> m_LogicOneParamList;
        private List<int> m_LogicTowParamList;
        private int m_NextLevel;
        private long m_PayGold;
        private int m_PayItem;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "205\t..." that is "205". A row with no
            // tab makes Substring throw.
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

        /// <summary>
        /// Index 10 (PayItem) is the last cell read, so a row needs at least eleven tab-separated
        /// cells. An empty numeric cell throws FormatException.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_BattlePower = long.Parse(tempString[1]);
            m_GoldType = int.Parse(tempString[2]);
            m_ItemID = int.Parse(tempString[3]);
            m_LevelLimit = int.Parse(tempString[4]);
            // The three logic lists come from separate cells and are parsed independently. Nothing
            // here checks that their lengths match.
            m_LogicList = DataProvider.ParseList(tempString[5], int.Parse);
            m_LogicOneParamList = DataProvider.ParseList(tempString[6], int.Parse);
            m_LogicTowParamList = DataProvider.ParseList(tempString[7], int.Parse);
            m_NextLevel = int.Parse(tempString[8]);
            m_PayGold = long.Parse(tempString[9]);
            m_PayItem = int.Parse(tempString[10]);
            mIsInit = true;
            // Clearing happens after mIsInit is set, so a failed parse leaves the text in place
            // and the next read retries and throws again.
            dataRow = string.Empty;
        }
    }
}
