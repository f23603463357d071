using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the BloodPossessed table (Table/BloodPossessed.txt): column 0 the id, then
    /// AdvancedLevel, AttrList, AttrTypeList, CoolDownTimeID, DurationTime, ImpactIDList,
    /// JobModelIDList.
    /// </summary>
    public class Tab_BloodPossessed : IDataUnit
    {
        /// <summary>
        /// Reads m_Id without Init, since Load sets it.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int AdvancedLevel
        {
            get { if (!mIsInit) Init(); return m_AdvancedLevel; }
        }
        public List<int> AttrList
        {
            get { if (!mIsInit) Init(); return m_AttrList; }
        }
        public List<int> AttrTypeList
        {
            get { if (!mIsInit) Init(); return m_AttrTypeList; }
        }
        public int CoolDownTimeID
        {
            get { if (!mIsInit) Init(); return m_CoolDownTimeID; }
        }
        public long DurationTime
        {
            get { if (!mIsInit) Init(); return m_DurationTime; }
        }
        public List<int> ImpactIDList
        {
            get { if (!mIsInit) Init(); return m_ImpactIDList; }
        }
        public List<int> JobModelIDList
        {
            get { if (!mIsInit) Init(); return m_JobModelIDList; }
        }
        private int m_Id;
        private int m_AdvancedLevel;
        private List<int> m_AttrList;
        private List<int> m_AttrTypeList;
        private int m_CoolDownTimeID;
        private long m_DurationTime;
        private List<int> m_ImpactIDList;
        private List<int> m_JobModelIDList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row lacking a tab throws
            // ArgumentOutOfRangeException.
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
            // Eight cells are needed (indices 0 to 7). Extra trailing cells are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AdvancedLevel = int.Parse(tempString[1]);
            // AttrList and AttrTypeList are stored as given. No length match is checked.
            m_AttrList = DataProvider.ParseList(tempString[2], int.Parse);
            m_AttrTypeList = DataProvider.ParseList(tempString[3], int.Parse);
            m_CoolDownTimeID = int.Parse(tempString[4]);
            // DurationTime is parsed as long, so values above 2147483647 are accepted, unlike the
            // int columns.
            m_DurationTime = long.Parse(tempString[5]);
            m_ImpactIDList = DataProvider.ParseList(tempString[6], int.Parse);
            m_JobModelIDList = DataProvider.ParseList(tempString[7], int.Parse);
            mIsInit = true;
            // Cleared after a full parse. Running Init again on the empty text would throw at
            // tempString[1].
            dataRow = string.Empty;
        }
    }
}
