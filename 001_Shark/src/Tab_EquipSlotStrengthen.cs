using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EquipSlotStrengthen table (Table/EquipSlotStrengthen.txt): column 0 the id, then
    /// AttrIDList, AttrValueList, ExpByTime, ExpNeed, HighEquipNeedLevel, LowEquipNeedLevel, MoneyNum,
    /// MoneyType, ShenZhuangNeedLevel.
    /// </summary>
    public class Tab_EquipSlotStrengthen : IDataUnit
    {
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<float> AttrValueList
        {
            // Every read returns the same list instance, so a caller's changes stay in this row.
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int ExpByTime
        {
            get { if (!mIsInit) Init(); return m_ExpByTime; }
        }
        public int ExpNeed
        {
            get { if (!mIsInit) Init(); return m_ExpNeed; }
        }
        public int HighEquipNeedLevel
        {
            get { if (!mIsInit) Init(); return m_HighEquipNeedLevel; }
        }
        public int LowEquipNeedLevel
        {
            get { if (!mIsInit) Init(); return m_LowEquipNeedLevel; }
        }
        public int MoneyNum
        {
            get { if (!mIsInit) Init(); return m_MoneyNum; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        public int ShenZhuangNeedLevel
        {
            get { if (!mIsInit) Init(); return m_ShenZhuangNeedLevel; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<float> m_AttrValueList;
        private int m_ExpByTime;
        private int m_ExpNeed;
        private int m_HighEquipNeedLevel;
        private int m_LowEquipNeedLevel;
        private int m_MoneyNum;
        private int m_MoneyType;
        private int m_ShenZhuangNeedLevel;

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
            // Needs ten fields (indices 0 to 9). A short or malformed row throws, and the flag
            // stays false, so each later read retries and throws again.
            string[] tempString = dataRow.Split('\t');
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            // Values are parsed as float while ids are int. float.Parse follows the current
            // culture's decimal separator.
            m_AttrValueList = DataProvider.ParseList(tempString[2], float.Parse);
            m_ExpByTime = int.Parse(tempString[3]);
            m_ExpNeed = int.Parse(tempString[4]);
            m_HighEquipNeedLevel = int.Parse(tempString[5]);
            m_LowEquipNeedLevel = int.Parse(tempString[6]);
            // MoneyNum is int in this table, so a value above 2147483647 throws OverflowException
            // instead of loading.
            m_MoneyNum = int.Parse(tempString[7]);
            m_MoneyType = int.Parse(tempString[8]);
            m_ShenZhuangNeedLevel = int.Parse(tempString[9]);
            mIsInit = true;
            // Set after the flag, so Init is never run on the emptied text.
            dataRow = string.Empty;
        }
    }
}
