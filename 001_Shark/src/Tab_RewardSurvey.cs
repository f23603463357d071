using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RewardSurvey table (Table/RewardSurvey.txt): column 0 the id, then AnswerIDList,
    /// NextID, SelNum, SkipIDList.
    /// </summary>
    public class Tab_RewardSurvey : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        /// <summary>
        /// Every read returns the same List instance. A caller that changes it changes the row for
        /// all later readers.
        /// </summary>
        public List<int> AnswerIDList
        {
            get { if (!mIsInit) Init(); return m_AnswerIDList; }
        }
        public int NextID
        {
            get { if (!mIsInit) Init(); return m_NextID; }
        }
        public int SelNum
        {
            get { if (!mIsInit) Init(); return m_SelNum; }
        }
        public List<int> SkipIDList
        {
            get { if (!mIsInit) Init(); return m_SkipIDList; }
        }
        private int m_Id;
        private List<int> m_AnswerIDList;
        private int m_NextID;
        private int m_SelNum;
        private List<int> m_SkipIDList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // "5\t..." yields 5 here, even when delay loading leaves every other column unparsed.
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
            // Needs at least 5 cells. The int.Parse columns throw on an empty cell.
            string[] tempString = dataRow.Split('\t');
            m_AnswerIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_NextID = int.Parse(tempString[2]);
            m_SelNum = int.Parse(tempString[3]);
            m_SkipIDList = DataProvider.ParseList(tempString[4], int.Parse);
            // The row text is released only after every column has parsed.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
