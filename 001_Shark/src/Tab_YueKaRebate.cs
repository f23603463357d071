using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the YueKaRebate table (Table/YueKaRebate.txt): column 0 the id, then EffectiveDays,
    /// Glod, RewardItemIdList.
    /// </summary>
    public class Tab_YueKaRebate : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int EffectiveDays
        {
            get { if (!mIsInit) Init(); return m_EffectiveDays; }
        }
        public int Glod
        {
            get { if (!mIsInit) Init(); return m_Glod; }
        }
        public List<string> RewardItemIdList
        {
            get { if (!mIsInit) Init(); return m_RewardItemIdList; }
        }
        private int m_Id;
        private int m_EffectiveDays;
        private int m_Glod;
        private List<string> m_RewardItemIdList;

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
            m_EffectiveDays = int.Parse(tempString[1]);
            m_Glod = int.Parse(tempString[2]);
            m_RewardItemIdList = DataProvider.ParseList(tempString[3], s => s);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
