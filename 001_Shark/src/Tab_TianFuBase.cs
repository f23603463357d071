using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TianFuBase table (Table/TianFuBase.txt): column 0 the id, then MaxLevel, MenPai,
    /// TakeEffectType, TakeEffectValue, Type, UnLockIdList, UnLockTypeList, UnLockValueList.
    /// </summary>
    public class Tab_TianFuBase : IDataUnit
    {
        /// <summary>
        /// Every getter runs Init on first use. In delay mode a malformed column therefore throws
        /// from the first property read.
        /// </summary>
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public int MenPai
        {
            get { if (!mIsInit) Init(); return m_MenPai; }
        }
        public int TakeEffectType
        {
            get { if (!mIsInit) Init(); return m_TakeEffectType; }
        }
        public int TakeEffectValue
        {
            get { if (!mIsInit) Init(); return m_TakeEffectValue; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public List<int> UnLockIdList
        {
            get { if (!mIsInit) Init(); return m_UnLockIdList; }
        }
        public List<int> UnLockTypeList
        {
            get { if (!mIsInit) Init(); return m_UnLockTypeList; }
        }
        public List<int> UnLockValueList
        {
            get { if (!mIsInit) Init(); return m_UnLockValueList; }
        }
        private int m_Id;
        private int m_MaxLevel;
        private int m_MenPai;
        private int m_TakeEffectType;
        private int m_TakeEffectValue;
        private int m_Type;
        private List<int> m_UnLockIdList;
        private List<int> m_UnLockTypeList;
        private List<int> m_UnLockValueList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without one throws from Substring.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                // With delay load off, a bad column throws here during loading instead of at first
                // access.
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // Nine columns are read, indices 0 to 8, in the summary's order. Inserting a column
            // shifts every later index.
            string[] tempString = dataRow.Split('\t');
            m_MaxLevel = int.Parse(tempString[1]);
            m_MenPai = int.Parse(tempString[2]);
            m_TakeEffectType = int.Parse(tempString[3]);
            m_TakeEffectValue = int.Parse(tempString[4]);
            m_Type = int.Parse(tempString[5]);
            // UnLockIdList, UnLockTypeList and UnLockValueList are parsed independently. Nothing
            // here makes their lengths agree.
            m_UnLockIdList = DataProvider.ParseList(tempString[6], int.Parse);
            m_UnLockTypeList = DataProvider.ParseList(tempString[7], int.Parse);
            m_UnLockValueList = DataProvider.ParseList(tempString[8], int.Parse);
            mIsInit = true;
            // Clearing follows the flag, so Init runs at most once per row.
            dataRow = string.Empty;
        }
    }
}
