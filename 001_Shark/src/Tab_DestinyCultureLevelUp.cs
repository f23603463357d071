using System;

namespace Shark
{
    /// <summary>
    /// One row of the DestinyCultureLevelUp table (Table/DestinyCultureLevelUp.txt): column 0 the id,
    /// then CostItemCount, CostItemId, LimitTemperCount, PassiveSkillId.
    /// </summary>
    public class Tab_DestinyCultureLevelUp : IDataUnit
    {
        public int CostItemCount
        {
            get { if (!mIsInit) Init(); return m_CostItemCount; }
        }
        public int CostItemId
        {
            get { if (!mIsInit) Init(); return m_CostItemId; }
        }
        public int LimitTemperCount
        {
            get { if (!mIsInit) Init(); return m_LimitTemperCount; }
        }
        public int PassiveSkillId
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillId; }
        }
        private int m_Id;
        private int m_CostItemCount;
        private int m_CostItemId;
        private int m_LimitTemperCount;
        private int m_PassiveSkillId;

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
            m_CostItemCount = int.Parse(tempString[1]);
            m_CostItemId = int.Parse(tempString[2]);
            m_LimitTemperCount = int.Parse(tempString[3]);
            m_PassiveSkillId = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
