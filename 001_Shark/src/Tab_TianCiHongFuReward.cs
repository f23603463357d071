using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TianCiHongFuReward table (Table/TianCiHongFuReward.txt): column 0 the id, then
    /// DropIdList, LevelLimit, actType.
    /// </summary>
    public class Tab_TianCiHongFuReward : IDataUnit
    {
        public List<int> DropIdList
        {
            get { if (!mIsInit) Init(); return m_DropIdList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int actType
        {
            get { if (!mIsInit) Init(); return m_actType; }
        }
        private int m_Id;
        private List<int> m_DropIdList;
        private int m_LevelLimit;
        private int m_actType;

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
            m_DropIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_LevelLimit = int.Parse(tempString[2]);
            m_actType = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
