using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TheInherit table (Table/TheInherit.txt): column 0 the id, then InheritId,
    /// InheritRewardList, InheritRewardNumList, LevelLimit.
    /// </summary>
    public class Tab_TheInherit : IDataUnit
    {
        /// <summary>
        /// Id reads the field parsed in Load and never triggers Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int InheritId
        {
            get { if (!mIsInit) Init(); return m_InheritId; }
        }
        public List<int> InheritRewardList
        {
            get { if (!mIsInit) Init(); return m_InheritRewardList; }
        }
        public List<int> InheritRewardNumList
        {
            get { if (!mIsInit) Init(); return m_InheritRewardNumList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        private int m_Id;
        private int m_InheritId;
        private List<int> m_InheritRewardList;
        private List<int> m_InheritRewardNumList;
        private int m_LevelLimit;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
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
            m_InheritId = int.Parse(tempString[1]);
            // InheritRewardList and InheritRewardNumList are parsed independently. Nothing here
            // makes their lengths agree.
            m_InheritRewardList = DataProvider.ParseList(tempString[2], int.Parse);
            m_InheritRewardNumList = DataProvider.ParseList(tempString[3], int.Parse);
            m_LevelLimit = int.Parse(tempString[4]);
            // The flag is raised after all columns parsed. A failed parse leaves it false and the
            // row kept.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
