using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the StarSoulUnitBase table (Table/StarSoulUnitBase.txt): column 0 the id, then
    /// CanDecompose, DropBoxItemId, ExtSkillList, ItemIdList, JuHunItemCount, JuHunItemId, Name,
    /// Quality, Race, ShopItemId, SkillList, UnLockAttr, UnLockModel, UnLockParamList, UnLockType.
    /// </summary>
    public class Tab_StarSoulUnitBase : IDataUnit
    {
        /// <summary>
        /// A getter parses all fifteen data columns on first use, so a bad cell anywhere fails
        /// every property read.
        /// </summary>
        public bool CanDecompose
        {
            get { if (!mIsInit) Init(); return m_CanDecompose; }
        }
        public int DropBoxItemId
        {
            get { if (!mIsInit) Init(); return m_DropBoxItemId; }
        }
        public List<int> ExtSkillList
        {
            get { if (!mIsInit) Init(); return m_ExtSkillList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        /// <summary>
        /// JuHunItemCount is long. The other numeric columns are int and overflow above 2147483647.
        /// </summary>
        public long JuHunItemCount
        {
            get { if (!mIsInit) Init(); return m_JuHunItemCount; }
        }
        public int JuHunItemId
        {
            get { if (!mIsInit) Init(); return m_JuHunItemId; }
        }
        /// <summary>
        /// Name is an int column. A cell holding text rather than digits throws FormatException.
        /// </summary>
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int Race
        {
            get { if (!mIsInit) Init(); return m_Race; }
        }
        public int ShopItemId
        {
            get { if (!mIsInit) Init(); return m_ShopItemId; }
        }
        public List<int> SkillList
        {
            get { if (!mIsInit) Init(); return m_SkillList; }
        }
        public int UnLockAttr
        {
            get { if (!mIsInit) Init(); return m_UnLockAttr; }
        }
        public int UnLockModel
        {
            get { if (!mIsInit) Init(); return m_UnLockModel; }
        }
        public List<int> UnLockParamList
        {
            get { if (!mIsInit) Init(); return m_UnLockParamList; }
        }
        public int UnLockType
        {
            get { if (!mIsInit) Init(); return m_UnLockType; }
        }
        private int m_Id;
        private bool m_CanDecompose;
        private int m_DropBoxItemId;
        private List<int> m_ExtSkillList;
        private List<int> m_ItemIdList;
        private long m_JuHunItemCount;
        private int m_JuHunItemId;
        private int m_Name;
        private int m_Quality;
        private int m_Race;
        private int m_ShopItemId;
        private List<int> m_SkillList;
        private int m_UnLockAttr;
        private int m_UnLockModel;
        private List<int> m_UnLockParamList;
        private int m_UnLockType;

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
        /// Index 15 (UnLockType) is the last read, so a row needs at least sixteen tab-separated
        /// cells.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            // CanDecompose is true only for "true" in any letter case. Other text, such as "1",
            // gives false.
            m_CanDecompose = tempString[1].ToUpper().Equals("TRUE");
            m_DropBoxItemId = int.Parse(tempString[2]);
            m_ExtSkillList = DataProvider.ParseList(tempString[3], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[4], int.Parse);
            m_JuHunItemCount = long.Parse(tempString[5]);
            m_JuHunItemId = int.Parse(tempString[6]);
            m_Name = int.Parse(tempString[7]);
            m_Quality = int.Parse(tempString[8]);
            m_Race = int.Parse(tempString[9]);
            m_ShopItemId = int.Parse(tempString[10]);
            // SkillList and ExtSkillList come from separate cells. Each getter returns its stored
            // list instance.
            m_SkillList = DataProvider.ParseList(tempString[11], int.Parse);
            m_UnLockAttr = int.Parse(tempString[12]);
            m_UnLockModel = int.Parse(tempString[13]);
            m_UnLockParamList = DataProvider.ParseList(tempString[14], int.Parse);
            m_UnLockType = int.Parse(tempString[15]);
            mIsInit = true;
            // The row text is dropped after parsing. mIsInit keeps Init from running again on the
            // empty string.
            dataRow = string.Empty;
        }
    }
}
