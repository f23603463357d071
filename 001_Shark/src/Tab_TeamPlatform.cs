using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TeamPlatform table (Table/TeamPlatform.txt): column 0 the id, then ClassID,
    /// ContainChild, DefaultMax, DefaultMin, EndTimeList, IsRobot, MaxLevelLimit, MaxRobotId,
    /// MinLevelLimit, MinRobotId, OpenTimeList, OpenType.
    /// </summary>
    public class Tab_TeamPlatform : IDataUnit
    {
        /// <summary>
        /// ID comes from Load and never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int ClassID
        {
            get { if (!mIsInit) Init(); return m_ClassID; }
        }
        public bool ContainChild
        {
            get { if (!mIsInit) Init(); return m_ContainChild; }
        }
        public int DefaultMax
        {
            get { if (!mIsInit) Init(); return m_DefaultMax; }
        }
        public int DefaultMin
        {
            get { if (!mIsInit) Init(); return m_DefaultMin; }
        }
        public List<int> EndTimeList
        {
            get { if (!mIsInit) Init(); return m_EndTimeList; }
        }
        public bool IsRobot
        {
            get { if (!mIsInit) Init(); return m_IsRobot; }
        }
        public int MaxLevelLimit
        {
            get { if (!mIsInit) Init(); return m_MaxLevelLimit; }
        }
        public int MaxRobotId
        {
            get { if (!mIsInit) Init(); return m_MaxRobotId; }
        }
        public int MinLevelLimit
        {
            get { if (!mIsInit) Init(); return m_MinLevelLimit; }
        }
        public int MinRobotId
        {
            get { if (!mIsInit) Init(); return m_MinRobotId; }
        }
        public List<int> OpenTimeList
        {
            get { if (!mIsInit) Init(); return m_OpenTimeList; }
        }
        public int OpenType
        {
            get { if (!mIsInit) Init(); return m_OpenType; }
        }
        private int m_Id;
        private int m_ClassID;
        private bool m_ContainChild;
        private int m_DefaultMax;
        private int m_DefaultMin;
        private List<int> m_EndTimeList;
        private bool m_IsRobot;
        private int m_MaxLevelLimit;
        private int m_MaxRobotId;
        private int m_MinLevelLimit;
        private int m_MinRobotId;
        private List<int> m_OpenTimeList;
        private int m_OpenType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. Without a tab, IndexOf gives -1 and
            // Substring throws.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                // With delay load off, any bad column among the thirteen throws during Load rather
                // than on first access.
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // Thirteen columns are read, indices 0 to 12. A shorter row throws
            // IndexOutOfRangeException, and extra trailing columns are ignored.
            string[] tempString = dataRow.Split('\t');
            m_ClassID = int.Parse(tempString[1]);
            // ContainChild and IsRobot are true only for a case-insensitive TRUE. Any other text,
            // including 1 or an empty cell, gives false without an exception.
            m_ContainChild = tempString[2].ToUpper().Equals("TRUE");
            // Each Max value precedes its Min because the columns follow the summary's order.
            // Nothing here checks that Min is at most Max for the Default, LevelLimit or RobotId
            // pairs.
            m_DefaultMax = int.Parse(tempString[3]);
            m_DefaultMin = int.Parse(tempString[4]);
            m_EndTimeList = DataProvider.ParseList(tempString[5], int.Parse);
            m_IsRobot = tempString[6].ToUpper().Equals("TRUE");
            m_MaxLevelLimit = int.Parse(tempString[7]);
            m_MaxRobotId = int.Parse(tempString[8]);
            m_MinLevelLimit = int.Parse(tempString[9]);
            m_MinRobotId = int.Parse(tempString[10]);
            // OpenTimeList sits at index 11 and EndTimeList at index 5, and each is parsed on its
            // own. Nothing here makes their lengths agree.
            m_OpenTimeList = DataProvider.ParseList(tempString[11], int.Parse);
            m_OpenType = int.Parse(tempString[12]);
            // The flag is set only after every column parsed, so a failed parse leaves the row for
            // a retry.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
