using System;

namespace Shark
{
    /// <summary>
    /// One row of the RebateRule table (Table/RebateRule.txt): column 0 the id, then Ceiling,
    /// MinimumRecharge, TopUpRecharge.
    /// </summary>
    public class Tab_RebateRule : IDataUnit
    {
        public int Ceiling
        {
            get { if (!mIsInit) Init(); return m_Ceiling; }
        }
        public int MinimumRecharge
        {
            get { if (!mIsInit) Init(); return m_MinimumRecharge; }
        }
        public int TopUpRecharge
        {
            get { if (!mIsInit) Init(); return m_TopUpRecharge; }
        }
        private int m_Id;
        private int m_Ceiling;
        private int m_MinimumRecharge;
        private int m_TopUpRecharge;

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
            m_Ceiling = int.Parse(tempString[1]);
            m_MinimumRecharge = int.Parse(tempString[2]);
            m_TopUpRecharge = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
