using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XingYuReward table (Table/XingYuReward.txt): column 0 the id, then ParamList,
    /// RewardList, Type.
    /// </summary>
    public class Tab_XingYuReward : IDataUnit
    {
        public List<int> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public List<int> RewardList
        {
            get { if (!mIsInit) Init(); return m_RewardList; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private List<int> m_ParamList;
        private List<int> m_RewardList;
        private int m_Type;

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
            m_ParamList = DataProvider.ParseList(tempString[1], int.Parse);
            m_RewardList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Type = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
