using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHNiuDanJi table (Table/SYHNiuDanJi.txt): column 0 the id, then HighDropBoxId,
    /// ItemIdList, LowDropBoxId, MagicNum, MaxTime, Param, ThreeDropBox.
    /// </summary>
    public class Tab_SYHNiuDanJi : IDataUnit
    {
        public int ID
        {
            // There is no Init call because Load parses the id in both modes, so reading ID leaves
            // the other columns unparsed.
            get { return m_Id; }
        }
        public int HighDropBoxId
        {
            get { if (!mIsInit) Init(); return m_HighDropBoxId; }
        }
        public List<int> ItemIdList
        {
            // Callers receive the stored list, so changing it changes this row.
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int LowDropBoxId
        {
            get { if (!mIsInit) Init(); return m_LowDropBoxId; }
        }
        public int MagicNum
        {
            get { if (!mIsInit) Init(); return m_MagicNum; }
        }
        public int MaxTime
        {
            get { if (!mIsInit) Init(); return m_MaxTime; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        public int ThreeDropBox
        {
            get { if (!mIsInit) Init(); return m_ThreeDropBox; }
        }
        private int m_Id;
        private int m_HighDropBoxId;
        private List<int> m_ItemIdList;
        private int m_LowDropBoxId;
        private int m_MagicNum;
        private int m_MaxTime;
        private int m_Param;
        private int m_ThreeDropBox;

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
            // Eight fields are needed, the id then indexes 1 to 7. Split keeps empty entries, so a
            // blank cell throws at its own index rather than moving later columns.
            string[] tempString = dataRow.Split('\t');
            m_HighDropBoxId = int.Parse(tempString[1]);
            m_ItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            m_LowDropBoxId = int.Parse(tempString[3]);
            m_MagicNum = int.Parse(tempString[4]);
            m_MaxTime = int.Parse(tempString[5]);
            m_Param = int.Parse(tempString[6]);
            m_ThreeDropBox = int.Parse(tempString[7]);
            // Set after all parses. A throw leaves dataRow in place for the next attempt.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
