using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHCangBaoMission table (Table/SYHCangBaoMission.txt): column 0 the id, then
    /// ActivityId, CountLimitList, MDId, Score.
    /// </summary>
    public class Tab_SYHCangBaoMission : IDataUnit
    {
        public int ID
        {
            // Reads m_Id directly without Init, since Load has already parsed it, so reading ID
            // never parses the other columns.
            get { return m_Id; }
        }
        public int ActivityId
        {
            get { if (!mIsInit) Init(); return m_ActivityId; }
        }
        /// <summary>
        /// Returns the stored list instance, not a copy.
        /// </summary>
        public List<int> CountLimitList
        {
            get { if (!mIsInit) Init(); return m_CountLimitList; }
        }
        public int MDId
        {
            get { if (!mIsInit) Init(); return m_MDId; }
        }
        public int Score
        {
            get { if (!mIsInit) Init(); return m_Score; }
        }
        private int m_Id;
        private int m_ActivityId;
        private List<int> m_CountLimitList;
        private int m_MDId;
        private int m_Score;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id column ends at the first tab. Without one, Substring gets length -1 and
            // throws.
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
            m_ActivityId = int.Parse(tempString[1]);
            m_CountLimitList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MDId = int.Parse(tempString[3]);
            m_Score = int.Parse(tempString[4]);
            // Set only after all four columns have parsed.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
