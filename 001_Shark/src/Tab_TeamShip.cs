using System;

namespace Shark
{
    /// <summary>
    /// One row of the TeamShip table (Table/TeamShip.txt): column 0 the id, then CharMountID,
    /// UnlockParam, UnlockType.
    /// </summary>
    public class Tab_TeamShip : IDataUnit
    {
        public int CharMountID
        {
            get { if (!mIsInit) Init(); return m_CharMountID; }
        }
        public int UnlockParam
        {
            get { if (!mIsInit) Init(); return m_UnlockParam; }
        }
        public int UnlockType
        {
            get { if (!mIsInit) Init(); return m_UnlockType; }
        }
        private int m_Id;
        private int m_CharMountID;
        private int m_UnlockParam;
        private int m_UnlockType;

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
            string[] tempString = dataRow.Split('\t');
            m_CharMountID = int.Parse(tempString[1]);
            m_UnlockParam = int.Parse(tempString[2]);
            m_UnlockType = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
