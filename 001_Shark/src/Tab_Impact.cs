using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the Impact table (Table/Impact.txt): column 0 the id, then BuffType, Duration,
    /// EffectId, ElapseOffline, ImpactID, InDatabase, IsLimitSkill, IsNeedNoticeClient, LogicID,
    /// MaxOverlayCount, MutexcollectionId, Mutexpriority, ParamValue_List.
    /// </summary>
    public class Tab_Impact : IDataUnit
    {
        /// <summary>
        /// In delay mode the first read of any of these getters parses the whole row, so a
        /// malformed column surfaces here rather than in Load.
        /// </summary>
        public int BuffType
        {
            get { if (!mIsInit) Init(); return m_BuffType; }
        }
        public int Duration
        {
            get { if (!mIsInit) Init(); return m_Duration; }
        }
        public int EffectId
        {
            get { if (!mIsInit) Init(); return m_EffectId; }
        }
        public bool ElapseOffline
        {
            get { if (!mIsInit) Init(); return m_ElapseOffline; }
        }
        public int ImpactID
        {
            get { if (!mIsInit) Init(); return m_ImpactID; }
        }
        public bool InDatabase
        {
            get { if (!mIsInit) Init(); return m_InDatabase; }
        }
        public bool IsLimitSkill
        {
            get { if (!mIsInit) Init(); return m_IsLimitSkill; }
        }
        public bool IsNeedNoticeClient
        {
            get { if (!mIsInit) Init(); return m_IsNeedNoticeClient; }
        }
        public int LogicID
        {
            get { if (!mIsInit) Init(); return m_LogicID; }
        }
        public int MaxOverlayCount
        {
            get { if (!mIsInit) Init(); return m_MaxOverlayCount; }
        }
        public int MutexcollectionId
        {
            get { if (!mIsInit) Init(); return m_MutexcollectionId; }
        }
        public int Mutexpriority
        {
            get { if (!mIsInit) Init(); return m_Mutexpriority; }
        }
        public List<int> ParamValue_List
        {
            get { if (!mIsInit) Init(); return m_ParamValue_List; }
        }
        private int m_Id;
        private int m_BuffType;
        private int m_Duration;
        private int m_EffectId;
        private bool m_ElapseOffline;
        private int m_ImpactID;
        private bool m_InDatabase;
        private bool m_IsLimitSkill;
        private bool m_IsNeedNoticeClient;
        private int m_LogicID;
        private int m_MaxOverlayCount;
        private int m_MutexcollectionId;
        private int m_Mutexpriority;
        private List<int> m_ParamValue_List;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Takes the text up to the first tab. A row without a tab throws
            // ArgumentOutOfRangeException, and a non-numeric id throws FormatException.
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
            // The indexes assume the file's column order. At least 14 tab-separated fields are
            // needed, or indexing throws; any extra fields are ignored.
            m_BuffType = int.Parse(tempString[1]);
            m_Duration = int.Parse(tempString[2]);
            m_EffectId = int.Parse(tempString[3]);
            // A boolean column is true only for "true" in any letter case. "1", an empty field or
            // any other text reads as false and does not throw.
            m_ElapseOffline = tempString[4].ToUpper().Equals("TRUE");
            m_ImpactID = int.Parse(tempString[5]);
            m_InDatabase = tempString[6].ToUpper().Equals("TRUE");
            m_IsLimitSkill = tempString[7].ToUpper().Equals("TRUE");
            m_IsNeedNoticeClient = tempString[8].ToUpper().Equals("TRUE");
            m_LogicID = int.Parse(tempString[9]);
            m_MaxOverlayCount = int.Parse(tempString[10]);
            m_MutexcollectionId = int.Parse(tempString[11]);
            m_Mutexpriority = int.Parse(tempString[12]);
            m_ParamValue_List = DataProvider.ParseList(tempString[13], int.Parse);
            // Set last, so a row that failed partway is not treated as loaded. Fields assigned
            // before the failing column keep their values.
            mIsInit = true;
            // The raw row is no longer needed once parsed. Init must not run again after this,
            // because splitting an empty string yields a single field.
            dataRow = string.Empty;
        }
    }
}
