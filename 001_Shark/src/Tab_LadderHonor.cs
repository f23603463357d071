using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LadderHonor table (Table/LadderHonor.txt): column 0 the id, then BangYin,
    /// BangYuan, CountItemList, HonorNeed, IdItemList.
    /// </summary>
    public class Tab_LadderHonor : IDataUnit
    {
        public int BangYin
        {
            get { if (!mIsInit) Init(); return m_BangYin; }
        }
        public int BangYuan
        {
            get { if (!mIsInit) Init(); return m_BangYuan; }
        }
        public List<int> CountItemList
        {
            get { if (!mIsInit) Init(); return m_CountItemList; }
        }
        public int HonorNeed
        {
            get { if (!mIsInit) Init(); return m_HonorNeed; }
        }
        public List<int> IdItemList
        {
            get { if (!mIsInit) Init(); return m_IdItemList; }
        }
        /// <summary>
        /// There is no ID property; the id is available only from GetId().
        /// </summary>
        private int m_Id;
        private int m_BangYin;
        private int m_BangYuan;
        private List<int> m_CountItemList;
        private int m_HonorNeed;
        private List<int> m_IdItemList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Eager id parse. Substring throws when the row has no tab.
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
            // Six fields are needed, the id plus five.
            string[] tempString = dataRow.Split('\t');
            m_BangYin = int.Parse(tempString[1]);
            m_BangYuan = int.Parse(tempString[2]);
            // The count list (column 3) and the id list (column 5) have HonorNeed between them,
            // and their lengths are not checked against each other.
            m_CountItemList = DataProvider.ParseList(tempString[3], int.Parse);
            m_HonorNeed = int.Parse(tempString[4]);
            m_IdItemList = DataProvider.ParseList(tempString[5], int.Parse);
            // Must stay after all parses, so a failing row is retried and fails again rather than
            // being marked loaded.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
