using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SoulPowerLevelUp table (Table/SoulPowerLevelUp.txt): column 0 the id, then
    /// AttrIdList, AttrValueIncList, AttrValueList, JieLevel, MoneyCost, MoneyType.
    /// </summary>
    public class Tab_SoulPowerLevelUp : IDataUnit
    {
        /// <summary>
        /// This class has no id property; GetId returns the id parsed in Load. Each list getter
        /// returns the stored list itself.
        /// </summary>
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueIncList
        {
            get { if (!mIsInit) Init(); return m_AttrValueIncList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int JieLevel
        {
            get { if (!mIsInit) Init(); return m_JieLevel; }
        }
        public int MoneyCost
        {
            get { if (!mIsInit) Init(); return m_MoneyCost; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueIncList;
        private List<int> m_AttrValueList;
        private int m_JieLevel;
        private int m_MoneyCost;
        private int m_MoneyType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, so a row without a tab makes Substring
            // throw.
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

        /// <summary>
        /// Columns are read by fixed index 1 to 6. Too few cells throw IndexOutOfRangeException,
        /// and an empty numeric cell throws FormatException.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            // The three attribute lists come from separate cells. Nothing here checks that they
            // have the same length.
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueIncList = DataProvider.ParseList(tempString[2], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[3], int.Parse);
            m_JieLevel = int.Parse(tempString[4]);
            m_MoneyCost = int.Parse(tempString[5]);
            m_MoneyType = int.Parse(tempString[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
