using System;

namespace Shark
{
    /// <summary>
    /// One row of the ChatLimit table (Table/ChatLimit.txt): column 0 the id, then ItemLimit,
    /// LevelLimit, RechargeRMBLimit, RechargeYuanBaoLimit, ReplaceItemCount, ReplaceItemId, TimeLimit,
    /// TotalRMBLimit, UseItemNumber, VIPLevel, VIPTimeLimit, VitalityLimit.
    /// </summary>
    public class Tab_ChatLimit : IDataUnit
    {
        /// <summary>
        /// Each getter parses the whole row on first use, not just its own column.
        /// </summary>
        public int ItemLimit
        {
            get { if (!mIsInit) Init(); return m_ItemLimit; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int RechargeRMBLimit
        {
            get { if (!mIsInit) Init(); return m_RechargeRMBLimit; }
        }
        public int RechargeYuanBaoLimit
        {
            get { if (!mIsInit) Init(); return m_RechargeYuanBaoLimit; }
        }
        public int ReplaceItemCount
        {
            get { if (!mIsInit) Init(); return m_ReplaceItemCount; }
        }
        public int ReplaceItemId
        {
            get { if (!mIsInit) Init(); return m_ReplaceItemId; }
        }
        public int TimeLimit
        {
            get { if (!mIsInit) Init(); return m_TimeLimit; }
        }
        public int TotalRMBLimit
        {
            get { if (!mIsInit) Init(); return m_TotalRMBLimit; }
        }
        public int UseItemNumber
        {
            get { if (!mIsInit) Init(); return m_UseItemNumber; }
        }
        public int VIPLevel
        {
            get { if (!mIsInit) Init(); return m_VIPLevel; }
        }
        public int VIPTimeLimit
        {
            get { if (!mIsInit) Init(); return m_VIPTimeLimit; }
        }
        public int VitalityLimit
        {
            get { if (!mIsInit) Init(); return m_VitalityLimit; }
        }
        private int m_Id;
        private int m_ItemLimit;
        private int m_LevelLimit;
        private int m_RechargeRMBLimit;
        private int m_RechargeYuanBaoLimit;
        private int m_ReplaceItemCount;
        private int m_ReplaceItemId;
        private int m_TimeLimit;
        private int m_TotalRMBLimit;
        private int m_UseItemNumber;
        private int m_VIPLevel;
        private int m_VIPTimeLimit;
        private int m_VitalityLimit;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only the id is parsed here. In delay mode, a malformed later column goes unnoticed
            // until the first property read.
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
            // Every column from 1 to 12 goes through int.Parse. An empty cell or a value outside
            // int range throws FormatException or OverflowException instead of defaulting to zero.
            string[] tempString = dataRow.Split('\t');
            m_ItemLimit = int.Parse(tempString[1]);
            m_LevelLimit = int.Parse(tempString[2]);
            m_RechargeRMBLimit = int.Parse(tempString[3]);
            m_RechargeYuanBaoLimit = int.Parse(tempString[4]);
            m_ReplaceItemCount = int.Parse(tempString[5]);
            m_ReplaceItemId = int.Parse(tempString[6]);
            m_TimeLimit = int.Parse(tempString[7]);
            m_TotalRMBLimit = int.Parse(tempString[8]);
            m_UseItemNumber = int.Parse(tempString[9]);
            m_VIPLevel = int.Parse(tempString[10]);
            m_VIPTimeLimit = int.Parse(tempString[11]);
            m_VitalityLimit = int.Parse(tempString[12]);
            // This is set after the last parse, so a failed row never reports partial values. Each
            // later read reruns Init and throws again.
            mIsInit = true;
            // The row text is dropped once the fields hold the values. The getters no longer call
            // Init after this point.
            dataRow = string.Empty;
        }
    }
}
