using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the KaiFuPaiHangType table (Table/KaiFuPaiHangType.txt): column 0 the id, then
    /// GoalList, IsBind, PaiHangIndex, RewardByJobList, RewardList, RewardNumList.
    /// </summary>
    public class Tab_KaiFuPaiHangType : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        /// <summary>
        /// Goals are long, so values above int.MaxValue (2147483647) are accepted.
        /// </summary>
        public List<long> GoalList
        {
            get { if (!mIsInit) Init(); return m_GoalList; }
        }
        public bool IsBind
        {
            get { if (!mIsInit) Init(); return m_IsBind; }
        }
        public int PaiHangIndex
        {
            get { if (!mIsInit) Init(); return m_PaiHangIndex; }
        }
        public List<int> RewardByJobList
        {
            get { if (!mIsInit) Init(); return m_RewardByJobList; }
        }
        public List<int> RewardList
        {
            get { if (!mIsInit) Init(); return m_RewardList; }
        }
        public List<int> RewardNumList
        {
            get { if (!mIsInit) Init(); return m_RewardNumList; }
        }
        private int m_Id;
        private List<long> m_GoalList;
        private bool m_IsBind;
        private int m_PaiHangIndex;
        private List<int> m_RewardByJobList;
        private List<int> m_RewardList;
        private List<int> m_RewardNumList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 must be followed by a tab or Substring throws; the remaining columns wait
            // for Init in delay mode.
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
            // Requires seven fields, the id plus six.
            string[] tempString = dataRow.Split('\t');
            m_GoalList = DataProvider.ParseList(tempString[1], long.Parse);
            // "true", "True" or "TRUE" give true. Anything else, including "1" or an empty field,
            // gives false and never throws.
            m_IsBind = tempString[2].ToUpper().Equals("TRUE");
            m_PaiHangIndex = int.Parse(tempString[3]);
            m_RewardByJobList = DataProvider.ParseList(tempString[4], int.Parse);
            m_RewardList = DataProvider.ParseList(tempString[5], int.Parse);
            m_RewardNumList = DataProvider.ParseList(tempString[6], int.Parse);
            // Set only after all parses succeed, so a failing row keeps throwing on each read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
