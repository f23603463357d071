using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHXianShiQiangGou table (Table/SYHXianShiQiangGou.txt): column 0 the id, then
    /// ItemIdList, LevelLimit, LimitNumList, MailList, Param, RMBList, YuanBaoNumList.
    /// </summary>
    public class Tab_SYHXianShiQiangGou : IDataUnit
    {
        /// <summary>
        /// Id and GetId read m_Id without calling Init, so they never parse the other columns.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public List<int> LimitNumList
        {
            get { if (!mIsInit) Init(); return m_LimitNumList; }
        }
        public List<int> MailList
        {
            get { if (!mIsInit) Init(); return m_MailList; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        public List<int> RMBList
        {
            get { if (!mIsInit) Init(); return m_RMBList; }
        }
        public List<int> YuanBaoNumList
        {
            get { if (!mIsInit) Init(); return m_YuanBaoNumList; }
        }
        private int m_Id;
        private List<int> m_ItemIdList;
        private int m_LevelLimit;
        private List<int> m_LimitNumList;
        private List<int> m_MailList;
        private int m_Param;
        private List<int> m_RMBList;
        private List<int> m_YuanBaoNumList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Throws unless a tab follows the id, because an IndexOf of -1 is no valid length.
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
            // Eight fields are needed. Inserting a column in the file shifts every later index
            // here.
            string[] tempString = dataRow.Split('\t');
            // Five of the seven columns are lists. Nothing here checks that their lengths match.
            m_ItemIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_LevelLimit = int.Parse(tempString[2]);
            m_LimitNumList = DataProvider.ParseList(tempString[3], int.Parse);
            m_MailList = DataProvider.ParseList(tempString[4], int.Parse);
            m_Param = int.Parse(tempString[5]);
            m_RMBList = DataProvider.ParseList(tempString[6], int.Parse);
            m_YuanBaoNumList = DataProvider.ParseList(tempString[7], int.Parse);
            // If any parse throws, mIsInit stays false and the row text is kept, so each later
            // read retries.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
