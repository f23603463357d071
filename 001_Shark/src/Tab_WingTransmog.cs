using System;

namespace Shark
{
    /// <summary>
    /// One row of the WingTransmog table (Table/WingTransmog.txt): column 0 the id, then AvatarExp,
    /// ExpireDays, Name, UnLockItemId, UnLockItemNum, UnlockID, UnlockType.
    /// </summary>
    public class Tab_WingTransmog : IDataUnit
    {
        /// <summary>
        /// Reading the id never runs Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int AvatarExp
        {
            get { if (!mIsInit) Init(); return m_AvatarExp; }
        }
        /// <summary>
        /// ExpireDays is parsed as a long; text outside the long range throws OverflowException.
        /// </summary>
        public long ExpireDays
        {
            get { if (!mIsInit) Init(); return m_ExpireDays; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int UnLockItemId
        {
            get { if (!mIsInit) Init(); return m_UnLockItemId; }
        }
        public int UnLockItemNum
        {
            get { if (!mIsInit) Init(); return m_UnLockItemNum; }
        }
        public int UnlockID
        {
            get { if (!mIsInit) Init(); return m_UnlockID; }
        }
        public int UnlockType
        {
            get { if (!mIsInit) Init(); return m_UnlockType; }
        }
        private int m_Id;
        private int m_AvatarExp;
        private long m_ExpireDays;
        private string m_Name;
        private int m_UnLockItemId;
        private int m_UnLockItemNum;
        private int m_UnlockID;
        private int m_UnlockType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab; a row with no tab throws from Substring.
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
            // Needs at least 8 fields, or indexing throws IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_AvatarExp = int.Parse(tempString[1]);
            m_ExpireDays = long.Parse(tempString[2]);
            // Name is raw text with no parsing, so an empty field gives an empty string.
            m_Name = tempString[3];
            m_UnLockItemId = int.Parse(tempString[4]);
            m_UnLockItemNum = int.Parse(tempString[5]);
            m_UnlockID = int.Parse(tempString[6]);
            m_UnlockType = int.Parse(tempString[7]);
            // The flag is set only after every column parses, so a throwing column is retried on
            // each later read.
            mIsInit = true;
            // Clearing the row frees its text; a second Init would fail on index 1 of an empty
            // split.
            dataRow = string.Empty;
        }
    }
}
