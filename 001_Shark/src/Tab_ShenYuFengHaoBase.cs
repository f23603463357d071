using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShenYuFengHaoBase table (Table/ShenYuFengHaoBase.txt): column 0 the id, then
    /// DoubleSeasionTitleId, LoseItemCountList, LoseItemIdList, MaxDayPoint, Name, Point,
    /// ScoreItemCountList, ScoreItemIdList, SecondItemCountList, SecondItemIdList,
    /// SingleSeasionTitleId, WinItemCountList, WinItemIdList.
    /// </summary>
    public class Tab_ShenYuFengHaoBase : IDataUnit
    {
        public int DoubleSeasionTitleId
        {
            // Every getter except GetId runs this check. The first read of any column parses the
            // whole row once, and later reads return the cached field.
            get { if (!mIsInit) Init(); return m_DoubleSeasionTitleId; }
        }
        public List<int> LoseItemCountList
        {
            // The stored list instance itself is returned, so a caller that changes it changes it
            // for every later reader of this row.
            get { if (!mIsInit) Init(); return m_LoseItemCountList; }
        }
        public List<int> LoseItemIdList
        {
            get { if (!mIsInit) Init(); return m_LoseItemIdList; }
        }
        public int MaxDayPoint
        {
            get { if (!mIsInit) Init(); return m_MaxDayPoint; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Point
        {
            get { if (!mIsInit) Init(); return m_Point; }
        }
        public List<int> ScoreItemCountList
        {
            get { if (!mIsInit) Init(); return m_ScoreItemCountList; }
        }
        public List<int> ScoreItemIdList
        {
            get { if (!mIsInit) Init(); return m_ScoreItemIdList; }
        }
        public List<int> SecondItemCountList
        {
            get { if (!mIsInit) Init(); return m_SecondItemCountList; }
        }
        public List<int> SecondItemIdList
        {
            get { if (!mIsInit) Init(); return m_SecondItemIdList; }
        }
        public int SingleSeasionTitleId
        {
            get { if (!mIsInit) Init(); return m_SingleSeasionTitleId; }
        }
        public List<int> WinItemCountList
        {
            get { if (!mIsInit) Init(); return m_WinItemCountList; }
        }
        public List<int> WinItemIdList
        {
            get { if (!mIsInit) Init(); return m_WinItemIdList; }
        }
        private int m_Id;
        private int m_DoubleSeasionTitleId;
        private List<int> m_LoseItemCountList;
        private List<int> m_LoseItemIdList;
        private int m_MaxDayPoint;
        private string m_Name;
        private int m_Point;
        private List<int> m_ScoreItemCountList;
        private List<int> m_ScoreItemIdList;
        private List<int> m_SecondItemCountList;
        private List<int> m_SecondItemIdList;
        private int m_SingleSeasionTitleId;
        private List<int> m_WinItemCountList;
        private List<int> m_WinItemIdList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab; for example, "3001\t..." gives 3001. A row
            // without a tab makes IndexOf return -1 and Substring throw, and a non-numeric id
            // makes int.Parse throw.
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
            // Field n of the row is tempString[n], and index 0 (the id) is skipped. A row with
            // fewer than 14 fields throws IndexOutOfRangeException on first read, and any extra
            // fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_DoubleSeasionTitleId = int.Parse(tempString[1]);
            m_LoseItemCountList = DataProvider.ParseList(tempString[2], int.Parse);
            m_LoseItemIdList = DataProvider.ParseList(tempString[3], int.Parse);
            m_MaxDayPoint = int.Parse(tempString[4]);
            m_Name = tempString[5];
            m_Point = int.Parse(tempString[6]);
            m_ScoreItemCountList = DataProvider.ParseList(tempString[7], int.Parse);
            m_ScoreItemIdList = DataProvider.ParseList(tempString[8], int.Parse);
            m_SecondItemCountList = DataProvider.ParseList(tempString[9], int.Parse);
            m_SecondItemIdList = DataProvider.ParseList(tempString[10], int.Parse);
            m_SingleSeasionTitleId = int.Parse(tempString[11]);
            m_WinItemCountList = DataProvider.ParseList(tempString[12], int.Parse);
            m_WinItemIdList = DataProvider.ParseList(tempString[13], int.Parse);
            // This is set only after every column parsed. If a parse above throws, the flag stays
            // false and dataRow is kept, so the next read retries the same row.
            mIsInit = true;
            // The raw text is released once parsed. Only the mIsInit check keeps Init from running
            // again on the now-empty row.
            dataRow = string.Empty;
        }
    }
}
