using System;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetSkillLevelUp table (Table/WarPetSkillLevelUp.txt): column 0 the id, then
    /// CostItemId, CostItemNum.
    /// </summary>
    public class Tab_WarPetSkillLevelUp : IDataUnit
    {
        public int CostItemId
        {
            get { if (!mIsInit) Init(); return m_CostItemId; }
        }
        public int CostItemNum
        {
            get { if (!mIsInit) Init(); return m_CostItemNum; }
        }
        private int m_Id;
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
            m_CostItemId = int.Parse(tempString[1]);
            m_CostItemNum = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
