using System;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityChickenMission table (Table/ActivityChickenMission.txt): column 0 the id,
    /// then ItemId, ItemNum, MissionLevel, MissionType, limitTimes.
    /// </summary>
    public class Tab_ActivityChickenMission : IDataUnit
    {
        /// <summary>
        /// ID and GetId return the id from Load without parsing the rest of the row.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int ItemNum
        {
            get { if (!mIsInit) Init(); return m_ItemNum; }
        }
        public int MissionLevel
        {
            get { if (!mIsInit) Init(); return m_MissionLevel; }
        }
        public int MissionType
        {
            get { if (!mIsInit) Init(); return m_MissionType; }
        }
        public int limitTimes
        {
            get { if (!mIsInit) Init(); return m_limitTimes; }
        }
        private int m_Id;
        private int m_ItemId;
        private int m_ItemNum;
        private int m_MissionLevel;
        private int m_MissionType;
        private int m_limitTimes;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, e.g. "300\t1\t..." yields 300. A row with
            // no tab throws from Substring.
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
            // Needs six fields: the id plus five int columns at indices 1 to 5. Extra trailing
            // fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_ItemId = int.Parse(tempString[1]);
            m_ItemNum = int.Parse(tempString[2]);
            m_MissionLevel = int.Parse(tempString[3]);
            m_MissionType = int.Parse(tempString[4]);
            m_limitTimes = int.Parse(tempString[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
