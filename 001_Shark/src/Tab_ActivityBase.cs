using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityBase table (Table/ActivityBase.txt): column 0 the id, then ActivityPoint,
    /// ActivityType, AddActivityId, AfterSomeDayOpen, CopySceneID, EndTimeList, JoinCountId, JoinLimit,
    /// JoinLimitType, MaxLvlLimit, MinLvlLimit, MopUpID, MopUpMDID, OpenTimeList, OpenTimeType,
    /// OpenType, RefreshType, Rounds, TotalPoint.
    /// </summary>
    public class Tab_ActivityBase : IDataUnit
    {
        /// <summary>
        /// Only ID and GetId avoid Init. Reading any other property first parses all nineteen data
        /// columns.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int ActivityPoint
        {
            get { if (!mIsInit) Init(); return m_ActivityPoint; }
        }
        public int ActivityType
        {
            get { if (!mIsInit) Init(); return m_ActivityType; }
        }
        public int AddActivityId
        {
            get { if (!mIsInit) Init(); return m_AddActivityId; }
        }
        /// <summary>
        /// This is the only float column. It accepts a fractional value such as 1.5, which any of
        /// the int columns would reject with FormatException.
        /// </summary>
        public float AfterSomeDayOpen
        {
            get { if (!mIsInit) Init(); return m_AfterSomeDayOpen; }
        }
        public int CopySceneID
        {
            get { if (!mIsInit) Init(); return m_CopySceneID; }
        }
        /// <summary>
        /// EndTimeList and OpenTimeList are returned as the stored lists, so edits by a caller
        /// persist in this row.
        /// </summary>
        public List<int> EndTimeList
        {
            get { if (!mIsInit) Init(); return m_EndTimeList; }
        }
        public int JoinCountId
        {
            get { if (!mIsInit) Init(); return m_JoinCountId; }
        }
        public int JoinLimit
        {
            get { if (!mIsInit) Init(); return m_JoinLimit; }
        }
        public int JoinLimitType
        {
            get { if (!mIsInit) Init(); return m_JoinLimitType; }
        }
        public int MaxLvlLimit
        {
            get { if (!mIsInit) Init(); return m_MaxLvlLimit; }
        }
        public int MinLvlLimit
        {
            get { if (!mIsInit) Init(); return m_MinLvlLimit; }
        }
        public int MopUpID
        {
            get { if (!mIsInit) Init(); return m_MopUpID; }
        }
        public int MopUpMDID
        {
            get { if (!mIsInit) Init(); return m_MopUpMDID; }
        }
        public List<int> OpenTimeList
        {
            get { if (!mIsInit) Init(); return m_OpenTimeList; }
        }
        public int OpenTimeType
        {
            get { if (!mIsInit) Init(); return m_OpenTimeType; }
        }
        public int OpenType
        {
            get { if (!mIsInit) Init(); return m_OpenType; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public int Rounds
        {
            get { if (!mIsInit) Init(); return m_Rounds; }
        }
        public int TotalPoint
        {
            get { if (!mIsInit) Init(); return m_TotalPoint; }
        }
        private int m_Id;
        private int m_ActivityPoint;
        private int m_ActivityType;
        private int m_AddActivityId;
        private float m_AfterSomeDayOpen;
        private int m_CopySceneID;
        private List<int> m_EndTimeList;
        private int m_JoinCountId;
        private int m_JoinLimit;
        private int m_JoinLimitType;
        private int m_MaxLvlLimit;
        private int m_MinLvlLimit;
        private int m_MopUpID;
        private int m_MopUpMDID;
        private List<int> m_OpenTimeList;
        private int m_OpenTimeType;
        private int m_OpenType;
        private int m_RefreshType;
        private int m_Rounds;
        private int m_TotalPoint;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id column must fit an int. An id above 2147483647 throws OverflowException here
            // in Load, even in delay mode.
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
            // Needs at least twenty fields. Column positions follow the order in the summary, so
            // each index must move if a column is added to or removed from the file.
            string[] tempString = dataRow.Split('\t');
            m_ActivityPoint = int.Parse(tempString[1]);
            m_ActivityType = int.Parse(tempString[2]);
            m_AddActivityId = int.Parse(tempString[3]);
            m_AfterSomeDayOpen = float.Parse(tempString[4]);
            m_CopySceneID = int.Parse(tempString[5]);
            m_EndTimeList = DataProvider.ParseList(tempString[6], int.Parse);
            m_JoinCountId = int.Parse(tempString[7]);
            m_JoinLimit = int.Parse(tempString[8]);
            m_JoinLimitType = int.Parse(tempString[9]);
            m_MaxLvlLimit = int.Parse(tempString[10]);
            m_MinLvlLimit = int.Parse(tempString[11]);
            m_MopUpID = int.Parse(tempString[12]);
            m_MopUpMDID = int.Parse(tempString[13]);
            m_OpenTimeList = DataProvider.ParseList(tempString[14], int.Parse);
            m_OpenTimeType = int.Parse(tempString[15]);
            m_OpenType = int.Parse(tempString[16]);
            m_RefreshType = int.Parse(tempString[17]);
            m_Rounds = int.Parse(tempString[18]);
            m_TotalPoint = int.Parse(tempString[19]);
            // Only reached when all nineteen columns parsed. A failure leaves the flag false and
            // the row kept, so the same exception repeats on the next read.
            mIsInit = true;
            // Releases the row text. The flag set above stops Init from splitting the empty string
            // again.
            dataRow = string.Empty;
        }
    }
}
