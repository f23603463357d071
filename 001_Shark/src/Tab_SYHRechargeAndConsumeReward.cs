using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHRechargeAndConsumeReward table (Table/SYHRechargeAndConsumeReward.txt): column
    /// 0 the id, then AwardIndex, BaseId, Count, GoldList, LevelLimit, Param.
    /// </summary>
    public class Tab_SYHRechargeAndConsumeReward : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int AwardIndex
        {
            get { if (!mIsInit) Init(); return m_AwardIndex; }
        }
        public int BaseId
        {
            get { if (!mIsInit) Init(); return m_BaseId; }
        }
        public int Count
        {
            get { if (!mIsInit) Init(); return m_Count; }
        }
        /// <summary>
        /// The stored list itself is returned, so changes made by a caller persist in this row.
        /// </summary>
        public List<int> GoldList
        {
            get { if (!mIsInit) Init(); return m_GoldList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        private int m_Id;
        private int m_AwardIndex;
        private int m_BaseId;
        private int m_Count;
        private List<int> m_GoldList;
        private int m_LevelLimit;
        private int m_Param;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab throws here, since IndexOf gives -1. For "12\t3\t..." it gives 2
            // and "12" becomes the id.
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
            // Needs seven fields. In delay mode a short row throws at the first property read, not
            // in Load.
            string[] tempString = dataRow.Split('\t');
            m_AwardIndex = int.Parse(tempString[1]);
            m_BaseId = int.Parse(tempString[2]);
            m_Count = int.Parse(tempString[3]);
            m_GoldList = DataProvider.ParseList(tempString[4], int.Parse);
            m_LevelLimit = int.Parse(tempString[5]);
            m_Param = int.Parse(tempString[6]);
            // The flag and the clearing come last, so a failed parse keeps the row and the next
            // read tries again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
