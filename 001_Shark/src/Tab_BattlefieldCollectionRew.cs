using System;

namespace Shark
{
    /// <summary>
    /// One row of the BattlefieldCollectionRew table (Table/BattlefieldCollectionRew.txt): column 0 the
    /// id, then AddBuildNum, DropBoxId.
    /// </summary>
    public class Tab_BattlefieldCollectionRew : IDataUnit
    {
        public int AddBuildNum
        {
            get { if (!mIsInit) Init(); return m_AddBuildNum; }
        }
        public int DropBoxId
        {
            get { if (!mIsInit) Init(); return m_DropBoxId; }
        }
        private int m_Id;
        private int m_AddBuildNum;
        private int m_DropBoxId;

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
            m_AddBuildNum = int.Parse(tempString[1]);
            m_DropBoxId = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
