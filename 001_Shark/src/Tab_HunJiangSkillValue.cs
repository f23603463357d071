using System;

namespace Shark
{
    /// <summary>
    /// One row of the HunJiangSkillValue table (Table/HunJiangSkillValue.txt): column 0 the id, then
    /// PassiveSkillId, Quality, RaceRequired, RateOne, RateTwo.
    /// </summary>
    public class Tab_HunJiangSkillValue : IDataUnit
    {
        /// <summary>
        /// All getters parse the row on first use and reuse the cached values afterwards.
        /// </summary>
        public int PassiveSkillId
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillId; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int RaceRequired
        {
            get { if (!mIsInit) Init(); return m_RaceRequired; }
        }
        public int RateOne
        {
            get { if (!mIsInit) Init(); return m_RateOne; }
        }
        public int RateTwo
        {
            get { if (!mIsInit) Init(); return m_RateTwo; }
        }
        private int m_Id;
        private int m_PassiveSkillId;
        private int m_Quality;
        private int m_RaceRequired;
        private int m_RateOne;
        private int m_RateTwo;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab throws here, since Substring receives length -1.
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
            // Six fields are needed. All five data columns are parsed as int, so an empty cell
            // throws FormatException.
            string[] tempString = dataRow.Split('\t');
            m_PassiveSkillId = int.Parse(tempString[1]);
            m_Quality = int.Parse(tempString[2]);
            m_RaceRequired = int.Parse(tempString[3]);
            m_RateOne = int.Parse(tempString[4]);
            // int.Parse tolerates trailing white space, so a trailing "\r" on this last column
            // does not fail.
            m_RateTwo = int.Parse(tempString[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
