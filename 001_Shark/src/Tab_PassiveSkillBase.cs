using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the PassiveSkillBase table (Table/PassiveSkillBase.txt): column 0 the id, then
    /// ChildPassiveSkillList, ClassId, CombatType, CoolDownTime, DamageBoardID, DestroyEffect,
    /// IsBroadCast, Name, Priority, SoundId, TriggerChance, TriggerChanceAddValue,
    /// TriggerConditionList, TriggerHPPercent, TriggerHPTarget, TriggerParamList, TriggerResult,
    /// TriggerTarget, TriggerType.
    /// </summary>
    public class Tab_PassiveSkillBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> ChildPassiveSkillList
        {
            // The list getters return the stored instance, so a caller's edits persist for every
            // later read.
            get { if (!mIsInit) Init(); return m_ChildPassiveSkillList; }
        }
        public int ClassId
        {
            get { if (!mIsInit) Init(); return m_ClassId; }
        }
        public int CombatType
        {
            get { if (!mIsInit) Init(); return m_CombatType; }
        }
        public int CoolDownTime
        {
            get { if (!mIsInit) Init(); return m_CoolDownTime; }
        }
        public int DamageBoardID
        {
            get { if (!mIsInit) Init(); return m_DamageBoardID; }
        }
        public bool DestroyEffect
        {
            get { if (!mIsInit) Init(); return m_DestroyEffect; }
        }
        public bool IsBroadCast
        {
            get { if (!mIsInit) Init(); return m_IsBroadCast; }
        }
        /// <summary>
        /// Name is an integer here and is not kept as text.
        /// </summary>
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Priority
        {
            get { if (!mIsInit) Init(); return m_Priority; }
        }
        public int SoundId
        {
            get { if (!mIsInit) Init(); return m_SoundId; }
        }
        public int TriggerChance
        {
            get { if (!mIsInit) Init(); return m_TriggerChance; }
        }
        public int TriggerChanceAddValue
        {
            get { if (!mIsInit) Init(); return m_TriggerChanceAddValue; }
        }
        public List<int> TriggerConditionList
        {
            get { if (!mIsInit) Init(); return m_TriggerConditionList; }
        }
        public float TriggerHPPercent
        {
            get { if (!mIsInit) Init(); return m_TriggerHPPercent; }
        }
        public int TriggerHPTarget
        {
            get { if (!mIsInit) Init(); return m_TriggerHPTarget; }
        }
        public List<int> TriggerParamList
        {
            get { if (!mIsInit) Init(); return m_TriggerParamList; }
        }
        public int TriggerResult
        {
            get { if (!mIsInit) Init(); return m_TriggerResult; }
        }
        public int TriggerTarget
        {
            get { if (!mIsInit) Init(); return m_TriggerTarget; }
        }
        public int TriggerType
        {
            get { if (!mIsInit) Init(); return m_TriggerType; }
        }
        private int m_Id;
        private List<int> m_ChildPassiveSkillList;
        private int m_ClassId;
        private int m_CombatType;
        private int m_CoolDownTime;
        private int m_DamageBoardID;
        private bool m_DestroyEffect;
        private bool m_IsBroadCast;
        private int m_Name;
        private int m_Priority;
        private int m_SoundId;
        private int m_TriggerChance;
        private int m_TriggerChanceAddValue;
        private List<int> m_TriggerConditionList;
        private float m_TriggerHPPercent;
        private int m_TriggerHPTarget;
        private List<int> m_TriggerParamList;
        private int m_TriggerResult;
        private int m_TriggerTarget;
        private int m_TriggerType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only the id is read at load, e.g. "12\t..." gives 12. A row without a tab throws
            // here.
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
            // Twenty cells are needed, indexes 0 to 19. Each sits at the index of its column
            // because Split keeps empty cells.
            string[] tempString = dataRow.Split('\t');
            m_ChildPassiveSkillList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ClassId = int.Parse(tempString[2]);
            m_CombatType = int.Parse(tempString[3]);
            m_CoolDownTime = int.Parse(tempString[4]);
            m_DamageBoardID = int.Parse(tempString[5]);
            // DestroyEffect and IsBroadCast are true only for text equal to TRUE ignoring case.
            // Every other value, empty included, is false.
            m_DestroyEffect = tempString[6].ToUpper().Equals("TRUE");
            m_IsBroadCast = tempString[7].ToUpper().Equals("TRUE");
            // A non-numeric cell in column 8 throws FormatException, so this column must hold a
            // number.
            m_Name = int.Parse(tempString[8]);
            m_Priority = int.Parse(tempString[9]);
            m_SoundId = int.Parse(tempString[10]);
            m_TriggerChance = int.Parse(tempString[11]);
            m_TriggerChanceAddValue = int.Parse(tempString[12]);
            m_TriggerConditionList = DataProvider.ParseList(tempString[13], int.Parse);
            // float.Parse uses the current culture, so the decimal separator in column 14 must
            // match it.
            m_TriggerHPPercent = float.Parse(tempString[14]);
            m_TriggerHPTarget = int.Parse(tempString[15]);
            m_TriggerParamList = DataProvider.ParseList(tempString[16], int.Parse);
            m_TriggerResult = int.Parse(tempString[17]);
            m_TriggerTarget = int.Parse(tempString[18]);
            m_TriggerType = int.Parse(tempString[19]);
            mIsInit = true;
            // After this, a second Init would split an empty string and fail at index 1. The
            // getter checks keep it to a single run.
            dataRow = string.Empty;
        }
    }
}
