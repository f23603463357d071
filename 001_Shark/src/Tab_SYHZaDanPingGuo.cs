using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHZaDanPingGuo table (Table/SYHZaDanPingGuo.txt): column 0 the id, then
    /// WorldLvMax, WorldLvMin, group, qualityList, rewardList, type, weightList.
    /// </summary>
    public class Tab_SYHZaDanPingGuo : IDataUnit
    {
        /// <summary>
        /// Reads m_Id without Init, so it is valid right after Load in either mode.
        /// </summary>
        public int id
        {
            get { return m_Id; }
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
        public List<int> qualityList
        {
            get { if (!mIsInit) Init(); return m_qualityList; }
        }
        public List<int> rewardList
        {
            get { if (!mIsInit) Init(); return m_rewardList; }
        }
        public int type
        {
            get { if (!mIsInit) Init(); return m_type; }
        }
        public List<int> weightList
        {
            get { if (!mIsInit) Init(); return m_weightList; }
        }
        private int m_Id;
        private int m_WorldLvMax;
        private int m_WorldLvMin;
        private int m_group;
        private List<int> m_qualityList;
        private List<int> m_rewardList;
        private int m_type;
        private List<int> m_weightList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only a row with a tab after the id parses. "40\t..." gives IndexOf 2 and id 40.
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
            // Max is column 1 and Min is column 2. Nothing here checks that Min is at most Max,
            // and swapping these lines swaps the bounds.
            m_WorldLvMax = int.Parse(tempString[1]);
            m_WorldLvMin = int.Parse(tempString[2]);
            m_group = int.Parse(tempString[3]);
            // The quality, reward and weight lists are parsed separately; their lengths are not
            // compared here.
            m_qualityList = DataProvider.ParseList(tempString[4], int.Parse);
            m_rewardList = DataProvider.ParseList(tempString[5], int.Parse);
            m_type = int.Parse(tempString[6]);
            m_weightList = DataProvider.ParseList(tempString[7], int.Parse);
            // The flag is set only after every parse, so a failing row keeps throwing on each read
            // rather than yielding zeros.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
