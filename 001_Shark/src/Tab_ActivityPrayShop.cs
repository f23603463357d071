using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityPrayShop table (Table/ActivityPrayShop.txt): column 0 the id, then
    /// ChangeItemList, CostNumList, LimitList, TriggerId, WorldLvMax, WorldLvMin.
    /// </summary>
    public class Tab_ActivityPrayShop : IDataUnit
    {
        public List<int> ChangeItemList
        {
            // Returns the stored list itself, so a caller that edits it changes it for every later
            // reader of this row.
            get { if (!mIsInit) Init(); return m_ChangeItemList; }
        }
        public List<int> CostNumList
        {
            get { if (!mIsInit) Init(); return m_CostNumList; }
        }
        public List<int> LimitList
        {
            get { if (!mIsInit) Init(); return m_LimitList; }
        }
        public int TriggerId
        {
            get { if (!mIsInit) Init(); return m_TriggerId; }
        }
        public int WorldLvMax
        {
            get { if (!mIsInit) Init(); return m_WorldLvMax; }
        }
        public int WorldLvMin
        {
            get { if (!mIsInit) Init(); return m_WorldLvMin; }
        }
        private int m_Id;
        private List<int> m_ChangeItemList;
        private List<int> m_CostNumList;
        private List<int> m_LimitList;
        private int m_TriggerId;
        private int m_WorldLvMax;
        private int m_WorldLvMin;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // Outside delay mode all columns are parsed here, so a bad cell makes Load itself
            // throw rather than a later property read.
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
            // Needs at least seven fields, indices 0 to 6. A blank numeric cell throws
            // FormatException, so an empty value has to be written as 0.
            string[] tempString = dataRow.Split('\t');
            m_ChangeItemList = DataProvider.ParseList(tempString[1], int.Parse);
            m_CostNumList = DataProvider.ParseList(tempString[2], int.Parse);
            m_LimitList = DataProvider.ParseList(tempString[3], int.Parse);
            m_TriggerId = int.Parse(tempString[4]);
            m_WorldLvMax = int.Parse(tempString[5]);
            m_WorldLvMin = int.Parse(tempString[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
