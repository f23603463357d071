using System;

namespace Shark
{
    /// <summary>
    /// One row of the SkillCalculate table (Table/SkillCalculate.txt): column 0 the id, then BaseValue,
    /// MandomWeight, MaxBaseVal, SkillExId.
    /// </summary>
    public class Tab_SkillCalculate : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int BaseValue
        {
            get { if (!mIsInit) Init(); return m_BaseValue; }
        }
        public int MandomWeight
        {
            get { if (!mIsInit) Init(); return m_MandomWeight; }
        }
        public int MaxBaseVal
        {
            get { if (!mIsInit) Init(); return m_MaxBaseVal; }
        }
        public int SkillExId
        {
            get { if (!mIsInit) Init(); return m_SkillExId; }
        }
        private int m_Id;
        private int m_BaseValue;
        private int m_MandomWeight;
        private int m_MaxBaseVal;
        private int m_SkillExId;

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
            m_BaseValue = int.Parse(tempString[1]);
            m_MandomWeight = int.Parse(tempString[2]);
            m_MaxBaseVal = int.Parse(tempString[3]);
            m_SkillExId = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
