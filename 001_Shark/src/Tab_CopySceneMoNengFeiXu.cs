using System;

namespace Shark
{
    /// <summary>
    /// One row of the CopySceneMoNengFeiXu table (Table/CopySceneMoNengFeiXu.txt): column 0 the id,
    /// then DropBoxID, LevelId, PassIndex.
    /// </summary>
    public class Tab_CopySceneMoNengFeiXu : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public int DropBoxID
        {
            get { if (!mIsInit) Init(); return m_DropBoxID; }
        }
        public int LevelId
        {
            get { if (!mIsInit) Init(); return m_LevelId; }
        }
        public int PassIndex
        {
            get { if (!mIsInit) Init(); return m_PassIndex; }
        }
        private int m_Id;
        private int m_DropBoxID;
        private int m_LevelId;
        private int m_PassIndex;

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
            m_DropBoxID = int.Parse(tempString[1]);
            m_LevelId = int.Parse(tempString[2]);
            m_PassIndex = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
