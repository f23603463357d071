using System;

namespace Shark
{
    /// <summary>
    /// One row of the JiLingAttrPercentLevelUp table (Table/JiLingAttrPercentLevelUp.txt): column 0 the
    /// id, then AddAttrPercent, AttrId, CostItemId, CostItemNum.
    /// </summary>
    public class Tab_JiLingAttrPercentLevelUp : IDataUnit
    {
        public int AddAttrPercent
        {
            get { if (!mIsInit) Init(); return m_AddAttrPercent; }
        }
        public int AttrId
        {
            get { if (!mIsInit) Init(); return m_AttrId; }
        }
        public int CostItemId
        {
            get { if (!mIsInit) Init(); return m_CostItemId; }
        }
        public int CostItemNum
        {
            get { if (!mIsInit) Init(); return m_CostItemNum; }
        }
        private int m_Id;
        private int m_AddAttrPercent;
        private int m_AttrId;
        private int m_CostItemId;
        private int m_CostItemNum;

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
            m_AddAttrPercent = int.Parse(tempString[1]);
            m_AttrId = int.Parse(tempString[2]);
            m_CostItemId = int.Parse(tempString[3]);
            m_CostItemNum = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
