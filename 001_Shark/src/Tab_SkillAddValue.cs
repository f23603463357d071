using System;

namespace Shark
{
    /// <summary>
    /// One row of the SkillAddValue table (Table/SkillAddValue.txt): column 0 the id, then CampId,
    /// CampValue, DestinySkillID, DestinyValue, FengHaoValue, HunJiangJiBanId, HunJiangJiBanValue,
    /// LingGangId, LingGangLevelValue, RuneId, RuneJieValue, RuneLevelValue, SevenStartSkillID,
    /// SevenStartValue, ShenShiId, ShenShiSystemId, ShenShiSystemValue, ShenShiValue, TianFuId,
    /// TianFuLevelValue, WarPetSkillTabId, WarPetValue, YuanShenLevelAddValue, ZhuanJingId,
    /// ZhuanJingLevelValue.
    /// </summary>
    public class Tab_SkillAddValue : IDataUnit
    {
        public int CampId
        {
            // Every getter but GetId parses the whole 25-column row on first use. One bad cell
            // therefore makes all of them throw.
            get { if (!mIsInit) Init(); return m_CampId; }
        }
        public int CampValue
        {
            get { if (!mIsInit) Init(); return m_CampValue; }
        }
        public int DestinySkillID
        {
            get { if (!mIsInit) Init(); return m_DestinySkillID; }
        }
        public int DestinyValue
        {
            get { if (!mIsInit) Init(); return m_DestinyValue; }
        }
        public int FengHaoValue
        {
            get { if (!mIsInit) Init(); return m_FengHaoValue; }
        }
        public int HunJiangJiBanId
        {
            get { if (!mIsInit) Init(); return m_HunJiangJiBanId; }
        }
        public int HunJiangJiBanValue
        {
            get { if (!mIsInit) Init(); return m_HunJiangJiBanValue; }
        }
        public int LingGangId
        {
            get { if (!mIsInit) Init(); return m_LingGangId; }
        }
        public int LingGangLevelValue
        {
            get { if (!mIsInit) Init(); return m_LingGangLevelValue; }
        }
        public int RuneId
        {
            get { if (!mIsInit) Init(); return m_RuneId; }
        }
        public int RuneJieValue
        {
            get { if (!mIsInit) Init(); return m_RuneJieValue; }
        }
        public int RuneLevelValue
        {
            get { if (!mIsInit) Init(); return m_RuneLevelValue; }
        }
        public int SevenStartSkillID
        {
            get { if (!mIsInit) Init(); return m_SevenStartSkillID; }
        }
        public int SevenStartValue
        {
            get { if (!mIsInit) Init(); return m_SevenStartValue; }
        }
        public int ShenShiId
        {
            get { if (!mIsInit) Init(); return m_ShenShiId; }
        }
        public int ShenShiSystemId
        {
            get { if (!mIsInit) Init(); return m_ShenShiSystemId; }
        }
        public int ShenShiSystemValue
        {
            get { if (!mIsInit) Init(); return m_ShenShiSystemValue; }
        }
        public int ShenShiValue
        {
            get { if (!mIsInit) Init(); return m_ShenShiValue; }
        }
        public int TianFuId
        {
            get { if (!mIsInit) Init(); return m_TianFuId; }
        }
        public int TianFuLevelValue
        {
            get { if (!mIsInit) Init(); return m_TianFuLevelValue; }
        }
        public int WarPetSkillTabId
        {
            get { if (!mIsInit) Init(); return m_WarPetSkillTabId; }
        }
        public int WarPetValue
        {
            get { if (!mIsInit) Init(); return m_WarPetValue; }
        }
        public int YuanShenLevelAddValue
        {
            get { if (!mIsInit) Init(); return m_YuanShenLevelAddValue; }
        }
        public int ZhuanJingId
        {
            get { if (!mIsInit) Init(); return m_ZhuanJingId; }
        }
        public int ZhuanJingLevelValue
        {
            get { if (!mIsInit) Init(); return m_ZhuanJingLevelValue; }
        }
        private int m_Id;
        private int m_CampId;
        private int m_CampValue;
        private int m_DestinySkillID;
        private int m_DestinyValue;
        private int m_FengHaoValue;
        private int m_HunJiangJiBanId;
        private int m_HunJiangJiBanValue;
        private int m_LingGangId;
        private int m_LingGangLevelValue;
        private int m_RuneId;
        private int m_RuneJieValue;
        private int m_RuneLevelValue;
        private int m_SevenStartSkillID;
        private int m_SevenStartValue;
        private int m_ShenShiId;
        private int m_ShenShiSystemId;
        private int m_ShenShiSystemValue;
        private int m_ShenShiValue;
        private int m_TianFuId;
        private int m_TianFuLevelValue;
        private int m_WarPetSkillTabId;
        private int m_WarPetValue;
        private int m_YuanShenLevelAddValue;
        private int m_ZhuanJingId;
        private int m_ZhuanJingLevelValue;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab; for example, "20001\t..." gives 20001. A
            // row without a tab makes IndexOf return -1 and Substring throw, and a non-numeric id
            // makes int.Parse throw.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        public int GetId()
        {
            // This reads the id parsed in Load and never triggers Init.
            return m_Id;
        }

        private void Init()
        {
            // Twenty-six fields are needed (indexes 0 to 25), with index 0 being the id. A shorter
            // row throws IndexOutOfRangeException on first read, and extra fields are ignored.
            string[] tempString = dataRow.Split('\t');
            // Every column here is a plain int, so an empty cell throws FormatException rather
            // than defaulting to 0.
            m_CampId = int.Parse(tempString[1]);
            m_CampValue = int.Parse(tempString[2]);
            m_DestinySkillID = int.Parse(tempString[3]);
            m_DestinyValue = int.Parse(tempString[4]);
            m_FengHaoValue = int.Parse(tempString[5]);
            m_HunJiangJiBanId = int.Parse(tempString[6]);
            m_HunJiangJiBanValue = int.Parse(tempString[7]);
            m_LingGangId = int.Parse(tempString[8]);
            m_LingGangLevelValue = int.Parse(tempString[9]);
            m_RuneId = int.Parse(tempString[10]);
            m_RuneJieValue = int.Parse(tempString[11]);
            m_RuneLevelValue = int.Parse(tempString[12]);
            m_SevenStartSkillID = int.Parse(tempString[13]);
            m_SevenStartValue = int.Parse(tempString[14]);
            m_ShenShiId = int.Parse(tempString[15]);
            m_ShenShiSystemId = int.Parse(tempString[16]);
            m_ShenShiSystemValue = int.Parse(tempString[17]);
            m_ShenShiValue = int.Parse(tempString[18]);
            m_TianFuId = int.Parse(tempString[19]);
            m_TianFuLevelValue = int.Parse(tempString[20]);
            m_WarPetSkillTabId = int.Parse(tempString[21]);
            m_WarPetValue = int.Parse(tempString[22]);
            m_YuanShenLevelAddValue = int.Parse(tempString[23]);
            m_ZhuanJingId = int.Parse(tempString[24]);
            m_ZhuanJingLevelValue = int.Parse(tempString[25]);
            // This is set only after all 25 parses succeed. If one throws, the flag stays false
            // and dataRow is kept, so the next read retries the same text.
            mIsInit = true;
            // The raw row is released once parsed. The mIsInit check is what stops Init from
            // splitting the empty string and throwing on tempString[1].
            dataRow = string.Empty;
        }
    }
}
