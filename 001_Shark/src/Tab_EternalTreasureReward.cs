using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EternalTreasureReward table (Table/EternalTreasureReward.txt): column 0 the id,
    /// then BonusIndexList, FlagId, Level, ScoreLimit.
    /// </summary>
    public class Tab_EternalTreasureReward : IDataUnit
    {
        public List<int> BonusIndexList
        {
            get { if (!mIsInit) Init(); return m_BonusIndexList; }
        }
        public int FlagId
        {
            get { if (!mIsInit) Init(); return m_FlagId; }
        }
        public int Level
        {
            get { if (!mIsInit) Init(); return m_Level; }
        }
        public int ScoreLimit
        {
            get { if (!mIsInit) Init(); return m_ScoreLimit; }
        }
        private int m_Id;
        private List<int> m_BonusIndexList;
        private int m_FlagId;
        private int m_Level;
        private int m_ScoreLimit;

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
            m_BonusIndexList = DataProvider.ParseList(tempString[1], int.Parse);
            m_FlagId = int.Parse(tempString[2]);
            m_Level = int.Parse(tempString[3]);
            m_ScoreLimit = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
