using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionUseItem table (Table/MissionUseItem.txt): column 0 the id, then ItemID,
    /// RoleID.
    /// </summary>
    public class Tab_MissionUseItem : IDataUnit
    {
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int RoleID
        {
            get { if (!mIsInit) Init(); return m_RoleID; }
        }
        private int m_Id;
        private int m_ItemID;
        private int m_RoleID;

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
            m_ItemID = int.Parse(tempString[1]);
            m_RoleID = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
