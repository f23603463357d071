using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShiLianBoss table (Table/ShiLianBoss.txt): column 0 the id, then BigBoxId,
    /// BloodBigBoxDropId, BloodSmallBoxDropId, DropBoxIDList, SmallBoxId.
    /// </summary>
    public class Tab_ShiLianBoss : IDataUnit
    {
        public int ID
        {
            // This returns the id parsed in Load without calling Init, so reading it never parses
            // the other columns.
            get { return m_Id; }
        }
        public int BigBoxId
        {
            // The first read of this or any other column runs Init for the whole row.
            get { if (!mIsInit) Init(); return m_BigBoxId; }
        }
        public int BloodBigBoxDropId
        {
            get { if (!mIsInit) Init(); return m_BloodBigBoxDropId; }
        }
        public int BloodSmallBoxDropId
        {
            get { if (!mIsInit) Init(); return m_BloodSmallBoxDropId; }
        }
        public List<int> DropBoxIDList
        {
            get { if (!mIsInit) Init(); return m_DropBoxIDList; }
        }
        public int SmallBoxId
        {
            get { if (!mIsInit) Init(); return m_SmallBoxId; }
        }
        private int m_Id;
        private int m_BigBoxId;
        private int m_BloodBigBoxDropId;
        private int m_BloodSmallBoxDropId;
        private List<int> m_DropBoxIDList;
        private int m_SmallBoxId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is taken from the text before the first tab, whether or not delay mode is on.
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
            // Six fields are required. Fewer throw IndexOutOfRangeException on first read, and an
            // empty int field throws FormatException.
            string[] tempString = dataRow.Split('\t');
            m_BigBoxId = int.Parse(tempString[1]);
            m_BloodBigBoxDropId = int.Parse(tempString[2]);
            m_BloodSmallBoxDropId = int.Parse(tempString[3]);
            m_DropBoxIDList = DataProvider.ParseList(tempString[4], int.Parse);
            m_SmallBoxId = int.Parse(tempString[5]);
            // Because the flag is set last, a failed parse keeps the row unparsed and retries on
            // the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
