using System;

namespace Shark
{
    /// <summary>
    /// One row of the JuLingCSbase table (Table/JuLingCSbase.txt): column 0 the id, then CSName,
    /// CopySceneId, FlushTime, MopUpLockId, TimeLimit, TotalStage, Totaljifen, TowerName.
    /// </summary>
    public class Tab_JuLingCSbase : IDataUnit
    {
        public string CSName
        {
            get { if (!mIsInit) Init(); return m_CSName; }
        }
        public int CopySceneId
        {
            get { if (!mIsInit) Init(); return m_CopySceneId; }
        }
        public int FlushTime
        {
            get { if (!mIsInit) Init(); return m_FlushTime; }
        }
        public int MopUpLockId
        {
            get { if (!mIsInit) Init(); return m_MopUpLockId; }
        }
        public int TimeLimit
        {
            get { if (!mIsInit) Init(); return m_TimeLimit; }
        }
        public int TotalStage
        {
            get { if (!mIsInit) Init(); return m_TotalStage; }
        }
        public int Totaljifen
        {
            get { if (!mIsInit) Init(); return m_Totaljifen; }
        }
        public string TowerName
        {
            get { if (!mIsInit) Init(); return m_TowerName; }
        }
        /// <summary>
        /// This class has no ID property; the id is reachable only through GetId().
        /// </summary>
        private int m_Id;
        private string m_CSName;
        private int m_CopySceneId;
        private int m_FlushTime;
        private int m_MopUpLockId;
        private int m_TimeLimit;
        private int m_TotalStage;
        private int m_Totaljifen;
        private string m_TowerName;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is parsed eagerly so GetId works without parsing the rest. A row containing
            // no tab makes Substring throw.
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
            // Needs at least nine tab-separated fields, the id plus eight. Fewer fields throw
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            // String columns are stored exactly as split, with no trimming. An empty field becomes
            // an empty name.
            m_CSName = tempString[1];
            m_CopySceneId = int.Parse(tempString[2]);
            m_FlushTime = int.Parse(tempString[3]);
            m_MopUpLockId = int.Parse(tempString[4]);
            m_TimeLimit = int.Parse(tempString[5]);
            m_TotalStage = int.Parse(tempString[6]);
            m_Totaljifen = int.Parse(tempString[7]);
            m_TowerName = tempString[8];
            // Once this is set, getters never call Init again, which is what makes clearing
            // dataRow below harmless.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
