using System;

namespace Shark
{
    /// <summary>
    /// One row of the DiamondGongZhenEnum table (Table/DiamondGongZhenEnum.txt): column 0 the id, then
    /// ConditionCuilianLv.
    /// </summary>
    public class Tab_DiamondGongZhenEnum : IDataUnit
    {
        public int ConditionCuilianLv
        {
            get { if (!mIsInit) Init(); return m_ConditionCuilianLv; }
        }
        private int m_Id;
        private int m_ConditionCuilianLv;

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
            m_ConditionCuilianLv = int.Parse(tempString[1]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
