using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RewardSurveyConfig table (Table/RewardSurveyConfig.txt): column 0 the id, then
    /// ActCycle, AnswerStartID, EndRewardIDList, EndRewardNumList, Money, TitleNum.
    /// </summary>
    public class Tab_RewardSurveyConfig : IDataUnit
    {
        public int ActCycle
        {
            get { if (!mIsInit) Init(); return m_ActCycle; }
        }
        public int AnswerStartID
        {
            get { if (!mIsInit) Init(); return m_AnswerStartID; }
        }
        public List<int> EndRewardIDList
        {
            get { if (!mIsInit) Init(); return m_EndRewardIDList; }
        }
        public List<int> EndRewardNumList
        {
            get { if (!mIsInit) Init(); return m_EndRewardNumList; }
        }
        public int Money
        {
            get { if (!mIsInit) Init(); return m_Money; }
        }
        public int TitleNum
        {
            get { if (!mIsInit) Init(); return m_TitleNum; }
        }
        /// <summary>
        /// This class has no Id property, so GetId is the only way to read the id.
        /// </summary>
        private int m_Id;
        private int m_ActCycle;
        private int m_AnswerStartID;
        private List<int> m_EndRewardIDList;
        private List<int> m_EndRewardNumList;
        private int m_Money;
        private int m_TitleNum;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is taken from the text before the first tab, and this works even under delay
            // loading. A row with no tab throws here, in Load.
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
            // Needs at least 7 cells (indices 0 to 6).
            string[] tempString = dataRow.Split('\t');
            m_ActCycle = int.Parse(tempString[1]);
            m_AnswerStartID = int.Parse(tempString[2]);
            m_EndRewardIDList = DataProvider.ParseList(tempString[3], int.Parse);
            // Read separately from EndRewardIDList, and no length match is checked.
            m_EndRewardNumList = DataProvider.ParseList(tempString[4], int.Parse);
            m_Money = int.Parse(tempString[5]);
            m_TitleNum = int.Parse(tempString[6]);
            // Init runs at most once per row after a successful parse. The row text is gone after
            // that.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
