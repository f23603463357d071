using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the DiamondSet table (Table/DiamondSet.txt): column 0 the id, then
    /// ShenZhuangUnLockLevelList, SlotNum, SlotTypeList, UnlockGodWordLevelList.
    /// </summary>
    public class Tab_DiamondSet : IDataUnit
    {
        public List<int> ShenZhuangUnLockLevelList
        {
            get { if (!mIsInit) Init(); return m_ShenZhuangUnLockLevelList; }
        }
        public int SlotNum
        {
            get { if (!mIsInit) Init(); return m_SlotNum; }
        }
        public List<int> SlotTypeList
        {
            get { if (!mIsInit) Init(); return m_SlotTypeList; }
        }
        public List<int> UnlockGodWordLevelList
        {
            get { if (!mIsInit) Init(); return m_UnlockGodWordLevelList; }
        }
        private int m_Id;
        private List<int> m_ShenZhuangUnLockLevelList;
        private int m_SlotNum;
        private List<int> m_SlotTypeList;
        private List<int> m_UnlockGodWordLevelList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // This row throws here if it has no tab. In delay mode it is the only check made at
            // load.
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
            // Five fields are needed (indices 0 to 4). The int SlotNum sits between list columns
            // only because columns follow names alphabetically.
            string[] tempString = dataRow.Split('\t');
            m_ShenZhuangUnLockLevelList = DataProvider.ParseList(tempString[1], int.Parse);
            // SlotNum is parsed separately; nothing here relates it to the length of SlotTypeList.
            m_SlotNum = int.Parse(tempString[2]);
            m_SlotTypeList = DataProvider.ParseList(tempString[3], int.Parse);
            m_UnlockGodWordLevelList = DataProvider.ParseList(tempString[4], int.Parse);
            // Set last, so a throwing parse above leaves the row to be retried.
            mIsInit = true;
            // The raw text is released once parsed.
            dataRow = string.Empty;
        }
    }
}
