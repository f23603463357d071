using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XingYuPaiHang table (Table/XingYuPaiHang.txt): column 0 the id, then Group,
    /// MailId, ParamList, RankMax, RankMin, RewardList, Type.
    /// </summary>
    public class Tab_XingYuPaiHang : IDataUnit
    {
        /// <summary>
        /// Does not call Init, so the id is available even if later columns are malformed.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int Group
        {
            get { if (!mIsInit) Init(); return m_Group; }
        }
        public int MailId
        {
            get { if (!mIsInit) Init(); return m_MailId; }
        }
        /// <summary>
        /// Returns the stored list itself; changes made by a caller are seen by every later reader
        /// of this row.
        /// </summary>
        public List<int> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public int RankMax
        {
            get { if (!mIsInit) Init(); return m_RankMax; }
        }
        public int RankMin
        {
            get { if (!mIsInit) Init(); return m_RankMin; }
        }
        public List<int> RewardList
        {
            get { if (!mIsInit) Init(); return m_RewardList; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_Group;
        private int m_MailId;
        private List<int> m_ParamList;
        private int m_RankMax;
        private int m_RankMin;
        private List<int> m_RewardList;
        private int m_Type;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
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
            // Needs eight cells (indices 0 to 7); a shorter row throws IndexOutOfRangeException on
            // first access.
            string[] tempString = dataRow.Split('\t');
            m_Group = int.Parse(tempString[1]);
            m_MailId = int.Parse(tempString[2]);
            m_ParamList = DataProvider.ParseList(tempString[3], int.Parse);
            // RankMax and RankMin are read as given; nothing here checks that RankMin does not
            // exceed RankMax.
            m_RankMax = int.Parse(tempString[4]);
            m_RankMin = int.Parse(tempString[5]);
            m_RewardList = DataProvider.ParseList(tempString[6], int.Parse);
            m_Type = int.Parse(tempString[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
