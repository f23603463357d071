using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the FuLiDaTing table (Table/FuLiDaTing.txt): column 0 the id, then
    /// AchievementPointList, AchievementTypeList, ActivityId, CanUseAddExpRate, Count, ExpIndex,
    /// IsAcitve, MFId, MdId, MoneyCost, NormalItemCountList, NormalItemIdList, NormalMoneyCost,
    /// NormalMoneyType, UnlockParam, UnlockType, YBAddExpRate, YBItemCountList, YBItemIdList,
    /// YBMoneyCost, YBMoneyType.
    /// </summary>
    public class Tab_FuLiDaTing : IDataUnit
    {
        public List<long> AchievementPointList
        {
            get { if (!mIsInit) Init(); return m_AchievementPointList; }
        }
        public List<int> AchievementTypeList
        {
            get { if (!mIsInit) Init(); return m_AchievementTypeList; }
        }
        public int ActivityId
        {
            get { if (!mIsInit) Init(); return m_ActivityId; }
        }
        public bool CanUseAddExpRate
        {
            get { if (!mIsInit) Init(); return m_CanUseAddExpRate; }
        }
        public int Count
        {
            get { if (!mIsInit) Init(); return m_Count; }
        }
        public int ExpIndex
        {
            get { if (!mIsInit) Init(); return m_ExpIndex; }
        }
        public bool IsAcitve
        {
            get { if (!mIsInit) Init(); return m_IsAcitve; }
        }
        public int MFId
        {
            get { if (!mIsInit) Init(); return m_MFId; }
        }
        public int MdId
        {
            get { if (!mIsInit) Init(); return m_MdId; }
        }
        public long MoneyCost
        {
            get { if (!mIsInit) Init(); return m_MoneyCost; }
        }
        public List<int> NormalItemCountList
        {
            get { if (!mIsInit) Init(); return m_NormalItemCountList; }
        }
        public List<int> NormalItemIdList
        {
            get { if (!mIsInit) Init(); return m_NormalItemIdList; }
        }
        public long NormalMoneyCost
        {
            get { if (!mIsInit) Init(); return m_NormalMoneyCost; }
        }
        public int NormalMoneyType
        {
            get { if (!mIsInit) Init(); return m_NormalMoneyType; }
        }
        public int UnlockParam
        {
            get { if (!mIsInit) Init(); return m_UnlockParam; }
        }
        public int UnlockType
        {
            get { if (!mIsInit) Init(); return m_UnlockType; }
        }
        public long YBAddExpRate
        {
            get { if (!mIsInit) Init(); return m_YBAddExpRate; }
        }
        public List<int> YBItemCountList
        {
            get { if (!mIsInit) Init(); return m_YBItemCountList; }
        }
        public List<int> YBItemIdList
        {
            get { if (!mIsInit) Init(); return m_YBItemIdList; }
        }
        public long YBMoneyCost
        {
            get { if (!mIsInit) Init(); return m_YBMoneyCost; }
        }
        public int YBMoneyType
        {
            get { if (!mIsInit) Init(); return m_YBMoneyType; }
        }
        private int m_Id;
        private List<long> m_AchievementPointList;
        private List<int> m_AchievementTypeList;
        private int m_ActivityId;
        private bool m_CanUseAddExpRate;
        private int m_Count;
        private int m_ExpIndex;
        private bool m_IsAcitve;
        private int m_MFId;
        private int m_MdId;
        private long m_MoneyCost;
        private List<int> m_NormalItemCountList;
        private List<int> m_NormalItemIdList;
        private long m_NormalMoneyCost;
        private int m_NormalMoneyType;
        private int m_UnlockParam;
        private int m_UnlockType;
        private long m_YBAddExpRate;
        private List<int> m_YBItemCountList;
        private List<int> m_YBItemIdList;
        private long m_YBMoneyCost;
        private int m_YBMoneyType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // This throws if the row has no tab. int.Parse also throws on a non-numeric or
            // out-of-range id, after dataRow has already been stored.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        /// <summary>
        /// This class has no id property, so this is the only way to read the id, and it never
        /// triggers Init.
        /// </summary>
        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // The indices follow the field names in ordinal order (MFId before MdId), so a column
            // inserted into the table shifts every later index here. The row needs at least 22
            // fields. A shorter one throws at the first missing index, with earlier fields already
            // assigned.
            string[] tempString = dataRow.Split('\t');
            m_AchievementPointList = DataProvider.ParseList(tempString[1], long.Parse);
            m_AchievementTypeList = DataProvider.ParseList(tempString[2], int.Parse);
            m_ActivityId = int.Parse(tempString[3]);
            // The match is case-insensitive on "true". Any other text, including "1" or an empty
            // cell, gives false rather than an error.
            m_CanUseAddExpRate = tempString[4].ToUpper().Equals("TRUE");
            m_Count = int.Parse(tempString[5]);
            m_ExpIndex = int.Parse(tempString[6]);
            m_IsAcitve = tempString[7].ToUpper().Equals("TRUE");
            m_MFId = int.Parse(tempString[8]);
            m_MdId = int.Parse(tempString[9]);
            // Money columns are long: "3000000000" parses here, where int.Parse would throw
            // OverflowException.
            m_MoneyCost = long.Parse(tempString[10]);
            // Counts and ids come from separate columns, and nothing here checks that the two
            // lists have the same length.
            m_NormalItemCountList = DataProvider.ParseList(tempString[11], int.Parse);
            m_NormalItemIdList = DataProvider.ParseList(tempString[12], int.Parse);
            m_NormalMoneyCost = long.Parse(tempString[13]);
            m_NormalMoneyType = int.Parse(tempString[14]);
            m_UnlockParam = int.Parse(tempString[15]);
            m_UnlockType = int.Parse(tempString[16]);
            // YBAddExpRate is also read as long, unlike the int columns around it.
            m_YBAddExpRate = long.Parse(tempString[17]);
            m_YBItemCountList = DataProvider.ParseList(tempString[18], int.Parse);
            m_YBItemIdList = DataProvider.ParseList(tempString[19], int.Parse);
            m_YBMoneyCost = long.Parse(tempString[20]);
            m_YBMoneyType = int.Parse(tempString[21]);
            // The flag must be set before the row is cleared. If Init ran again on the empty row,
            // index 1 would throw.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
