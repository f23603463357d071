using System;

namespace Shark
{
    /// <summary>
    /// One row of the PackageUnlock table (Table/PackageUnlock.txt): column 0 the id, then ItemID,
    /// ItemNum, RequireType, RequireValue.
    /// </summary>
    public class Tab_PackageUnlock : IDataUnit
    {
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int ItemNum
        {
            get { if (!mIsInit) Init(); return m_ItemNum; }
        }
        public int RequireType
        {
            get { if (!mIsInit) Init(); return m_RequireType; }
        }
        public int RequireValue
        {
            get { if (!mIsInit) Init(); return m_RequireValue; }
        }
        private int m_Id;
        private int m_ItemID;
        private int m_ItemNum;
        private int m_RequireType;
        private int m_RequireValue;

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
            m_ItemNum = int.Parse(tempString[2]);
            m_RequireType = int.Parse(tempString[3]);
            m_RequireValue = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
