using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHZaDanPingGuoNumReward table (Table/SYHZaDanPingGuoNumReward.txt): column 0 the
    /// id, then ItemCountList, ItemIdList, WorldLvMax, WorldLvMin, group, num, type.
    /// </summary>
    public class Tab_SYHZaDanPingGuoNumReward : IDataUnit
    {
        /// <summary>
        /// This class exposes the id only through GetId.
        /// </summary>
        public List<int> ItemCountList
        {
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int WorldLvMax
        {
            get { if (!mIsInit) Init(); return m_WorldLvMax; }
        }
        public int WorldLvMin
        {
            get { if (!mIsInit) Init(); return m_WorldLvMin; }
        }
        public int group
        {
            get { if (!mIsInit) Init(); return m_group; }
        }
        public int num
        {
            get { if (!mIsInit) Init(); return m_num; }
        }
        public int type
        {
            get { if (!mIsInit) Init(); return m_type; }
        }
        private int m_Id;
        private List<int> m_ItemCountList;
        private List<int> m_ItemIdList;
        private int m_WorldLvMax;
        private int m_WorldLvMin;
        private int m_group;
        private int m_num;
        private int m_type;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must carry a tab after column 0, or Substring gets length -1 and throws.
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
            // Eight fields are required. Counts sit at index 1 and item ids at index 2; swapping
            // these two lines would silently swap the lists.
            string[] tempString = dataRow.Split('\t');
            m_ItemCountList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            // WorldLvMax comes before WorldLvMin, and no ordering between them is checked.
            m_WorldLvMax = int.Parse(tempString[3]);
            m_WorldLvMin = int.Parse(tempString[4]);
            m_group = int.Parse(tempString[5]);
            m_num = int.Parse(tempString[6]);
            m_type = int.Parse(tempString[7]);
            // mIsInit is set last, so a throw partway through leaves the row unparsed and retried
            // on the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
