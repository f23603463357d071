using System;

namespace Shark
{
    /// <summary>
    /// One row of the XingYunGuideEvent table (Table/XingYunGuideEvent.txt): column 0 the id, then
    /// ActivityBaseId, AddFactor, EvaLevel, EventTriggerType, ExtraDropItemId, ExtraDropItemName,
    /// LastRetRatio, MaxAddProportion, MaxFortune, MaxLevelLimit, MinFortune, MinLevelLimit, RankLimit,
    /// SystemBroadCastId, TriggerProbability, Type, Weights, WorldServerType.
    /// </summary>
    public class Tab_XingYunGuideEvent : IDataUnit
    {
        public int ActivityBaseId
        {
            get { if (!mIsInit) Init(); return m_ActivityBaseId; }
        }
        public float AddFactor
        {
            get { if (!mIsInit) Init(); return m_AddFactor; }
        }
        public int EvaLevel
        {
            get { if (!mIsInit) Init(); return m_EvaLevel; }
        }
        public int EventTriggerType
        {
            get { if (!mIsInit) Init(); return m_EventTriggerType; }
        }
        public int ExtraDropItemId
        {
            get { if (!mIsInit) Init(); return m_ExtraDropItemId; }
        }
        public int ExtraDropItemName
        {
            get { if (!mIsInit) Init(); return m_ExtraDropItemName; }
        }
        public float LastRetRatio
        {
            get { if (!mIsInit) Init(); return m_LastRetRatio; }
        }
        public long MaxAddProportion
        {
            get { if (!mIsInit) Init(); return m_MaxAddProportion; }
        }
        public int MaxFortune
        {
            get { if (!mIsInit) Init(); return m_MaxFortune; }
        }
        public int MaxLevelLimit
        {
            get { if (!mIsInit) Init(); return m_MaxLevelLimit; }
        }
        public int MinFortune
        {
            get { if (!mIsInit) Init(); return m_MinFortune; }
        }
        public int MinLevelLimit
        {
            get { if (!mIsInit) Init(); return m_MinLevelLimit; }
        }
        public int RankLimit
        {
            get { if (!mIsInit) Init(); return m_RankLimit; }
        }
        public int SystemBroadCastId
        {
            get { if (!mIsInit) Init(); return m_SystemBroadCastId; }
        }
        public float TriggerProbability
        {
            get { if (!mIsInit) Init(); return m_TriggerProbability; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int Weights
        {
            get { if (!mIsInit) Init(); return m_Weights; }
        }
        public int WorldServerType
        {
            get { if (!mIsInit) Init(); return m_WorldServerType; }
        }
        private int m_Id;
        private int m_ActivityBaseId;
        private float m_AddFactor;
        private int m_EvaLevel;
        private int m_EventTriggerType;
        private int m_ExtraDropItemId;
        private int m_ExtraDropItemName;
        private float m_LastRetRatio;
        private long m_MaxAddProportion;
        private int m_MaxFortune;
        private int m_MaxLevelLimit;
        private int m_MinFortune;
        private int m_MinLevelLimit;
        private int m_RankLimit;
        private int m_SystemBroadCastId;
        private float m_TriggerProbability;
        private int m_Type;
        private int m_Weights;
        private int m_WorldServerType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // As in the other tables, a row with no tab throws from Substring, and a non-numeric
            // id throws FormatException before any other column is looked at.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                // Without delay mode every column is parsed now, so a bad cell throws from Load
                // rather than from the first property read.
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // The row needs at least 19 tab-separated fields, indexes 0 to 18. Anything after
            // index 18 is ignored.
            string[] tempString = dataRow.Split('\t');
            m_ActivityBaseId = int.Parse(tempString[1]);
            // float.Parse reads the cell with the current culture's separators, so the same cell
            // can give a different value under another culture. This applies to LastRetRatio and
            // TriggerProbability as well.
            m_AddFactor = float.Parse(tempString[2]);
            m_EvaLevel = int.Parse(tempString[3]);
            m_EventTriggerType = int.Parse(tempString[4]);
            m_ExtraDropItemId = int.Parse(tempString[5]);
            m_ExtraDropItemName = int.Parse(tempString[6]);
            m_LastRetRatio = float.Parse(tempString[7]);
            // MaxAddProportion is a long, so cells above int.MaxValue (2,147,483,647) still parse
            // here, while every int column above would throw OverflowException on them.
            m_MaxAddProportion = long.Parse(tempString[8]);
            m_MaxFortune = int.Parse(tempString[9]);
            m_MaxLevelLimit = int.Parse(tempString[10]);
            m_MinFortune = int.Parse(tempString[11]);
            m_MinLevelLimit = int.Parse(tempString[12]);
            m_RankLimit = int.Parse(tempString[13]);
            m_SystemBroadCastId = int.Parse(tempString[14]);
            m_TriggerProbability = float.Parse(tempString[15]);
            m_Type = int.Parse(tempString[16]);
            m_Weights = int.Parse(tempString[17]);
            m_WorldServerType = int.Parse(tempString[18]);
            mIsInit = true;
            // If any parse above throws, mIsInit stays false and the row is kept. The next
            // property read then runs Init again from column 1, and fields assigned before the
            // failure keep their values until then.
            dataRow = string.Empty;
        }
    }
}
