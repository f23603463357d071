using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GodWeaponBase table (Table/GodWeaponBase.txt): column 0 the id, then ItemExpList,
    /// ItemIDList, Name, Order, PassiveSkillIdList, UnlockLevelList.
    /// </summary>
    public class Tab_GodWeaponBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> ItemExpList
        {
            get { if (!mIsInit) Init(); return m_ItemExpList; }
        }
        public List<int> ItemIDList
        {
            get { if (!mIsInit) Init(); return m_ItemIDList; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Order
        {
            get { if (!mIsInit) Init(); return m_Order; }
        }
        public List<int> PassiveSkillIdList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillIdList; }
        }
        public List<int> UnlockLevelList
        {
            get { if (!mIsInit) Init(); return m_UnlockLevelList; }
        }
        private int m_Id;
        private List<int> m_ItemExpList;
        private List<int> m_ItemIDList;
        private string m_Name;
        private int m_Order;
        private List<int> m_PassiveSkillIdList;
        private List<int> m_UnlockLevelList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // This throws when the row has no tab, because IndexOf gives -1. For "105\t..." the id
            // is 105.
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
            // ItemExpList and ItemIDList are separate columns, and their lengths are not matched
            // here.
            m_ItemExpList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemIDList = DataProvider.ParseList(tempString[2], int.Parse);
            // Name is taken verbatim, surrounding spaces included. It can never contain a tab,
            // since tabs separate the columns.
            m_Name = tempString[3];
            m_Order = int.Parse(tempString[4]);
            m_PassiveSkillIdList = DataProvider.ParseList(tempString[5], int.Parse);
            m_UnlockLevelList = DataProvider.ParseList(tempString[6], int.Parse);
            // This is reached only if every Parse succeeded. Otherwise the row stays stored and
            // the next read parses it again.
            mIsInit = true;
            // Once cleared, the row cannot be reparsed. The flag guards against a second Init.
            dataRow = string.Empty;
        }
    }
}
