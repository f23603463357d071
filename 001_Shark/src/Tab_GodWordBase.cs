using System;

namespace Shark
{
    /// <summary>
    /// One row of the GodWordBase table (Table/GodWordBase.txt): column 0 the id, then AdvancedLimit,
    /// CopySceneID, CopySceneMissionId.
    /// </summary>
    public class Tab_GodWordBase : IDataUnit
    {
        public int AdvancedLimit
        {
            get { if (!mIsInit) Init(); return m_AdvancedLimit; }
        }
        public int CopySceneID
        {
            get { if (!mIsInit) Init(); return m_CopySceneID; }
        }
        public int CopySceneMissionId
        {
            get { if (!mIsInit) Init(); return m_CopySceneMissionId; }
        }
        private int m_Id;
        private int m_AdvancedLimit;
        private int m_CopySceneID;
        private int m_CopySceneMissionId;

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
            m_AdvancedLimit = int.Parse(tempString[1]);
            m_CopySceneID = int.Parse(tempString[2]);
            m_CopySceneMissionId = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
