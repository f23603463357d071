using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ChiJiBase table (Table/ChiJiBase.txt): column 0 the id, then BuffId,
    /// ChuanSongDianId, ChuanSongDianPos, GroupPointIdList, GroupPointNumList, GroupPointPosList,
    /// NextQuanIdList, PeopleNum, PosX, PosY, QuanTime, Radii.
    /// </summary>
    public class Tab_ChiJiBase : IDataUnit
    {
        public int BuffId
        {
            get { if (!mIsInit) Init(); return m_BuffId; }
        }
        public int ChuanSongDianId
        {
            get { if (!mIsInit) Init(); return m_ChuanSongDianId; }
        }
        public int ChuanSongDianPos
        {
            get { if (!mIsInit) Init(); return m_ChuanSongDianPos; }
        }
        public List<int> GroupPointIdList
        {
            // This returns the cached list itself, not a copy. Changes made by a caller are seen
            // by every later reader of this row.
            get { if (!mIsInit) Init(); return m_GroupPointIdList; }
        }
        public List<int> GroupPointNumList
        {
            get { if (!mIsInit) Init(); return m_GroupPointNumList; }
        }
        public List<int> GroupPointPosList
        {
            get { if (!mIsInit) Init(); return m_GroupPointPosList; }
        }
        public List<int> NextQuanIdList
        {
            get { if (!mIsInit) Init(); return m_NextQuanIdList; }
        }
        public int PeopleNum
        {
            get { if (!mIsInit) Init(); return m_PeopleNum; }
        }
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
        }
        public float PosY
        {
            get { if (!mIsInit) Init(); return m_PosY; }
        }
        public int QuanTime
        {
            get { if (!mIsInit) Init(); return m_QuanTime; }
        }
        public float Radii
        {
            get { if (!mIsInit) Init(); return m_Radii; }
        }
        private int m_Id;
        private int m_BuffId;
        private int m_ChuanSongDianId;
        private int m_ChuanSongDianPos;
        private List<int> m_GroupPointIdList;
        private List<int> m_GroupPointNumList;
        private List<int> m_GroupPointPosList;
        private List<int> m_NextQuanIdList;
        private int m_PeopleNum;
        private float m_PosX;
        private float m_PosY;
        private int m_QuanTime;
        private float m_Radii;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // For "7\t..." IndexOf returns 1, Substring(0, 1) is "7" and the id is 7. The
            // remaining columns stay unparsed until Init.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        /// <summary>
        /// This returns the id without triggering Init.
        /// </summary>
        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // Thirteen columns are needed, indices 0 to 12. With fewer, indexing throws
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_BuffId = int.Parse(tempString[1]);
            m_ChuanSongDianId = int.Parse(tempString[2]);
            m_ChuanSongDianPos = int.Parse(tempString[3]);
            m_GroupPointIdList = DataProvider.ParseList(tempString[4], int.Parse);
            m_GroupPointNumList = DataProvider.ParseList(tempString[5], int.Parse);
            m_GroupPointPosList = DataProvider.ParseList(tempString[6], int.Parse);
            m_NextQuanIdList = DataProvider.ParseList(tempString[7], int.Parse);
            m_PeopleNum = int.Parse(tempString[8]);
            // float.Parse uses the current culture, so the decimal separator in the file must
            // match the running culture's.
            m_PosX = float.Parse(tempString[9]);
            m_PosY = float.Parse(tempString[10]);
            m_QuanTime = int.Parse(tempString[11]);
            m_Radii = float.Parse(tempString[12]);
            // The flag and the row are updated only after all thirteen columns parse, so an
            // exception leaves the row ready for another attempt.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
