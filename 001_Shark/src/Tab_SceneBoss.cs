using System;

namespace Shark
{
    /// <summary>
    /// One row of the SceneBoss table (Table/SceneBoss.txt): column 0 the id, then ExistTime, FaceDir,
    /// PosX, PosZ, RefreshTime, RefreshType, RoleBaseId, SceneId.
    /// </summary>
    public class Tab_SceneBoss : IDataUnit
    {
        /// <summary>
        /// No property returns the id; use GetId.
        /// </summary>
        public int ExistTime
        {
            get { if (!mIsInit) Init(); return m_ExistTime; }
        }
        public float FaceDir
        {
            get { if (!mIsInit) Init(); return m_FaceDir; }
        }
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
        }
        public float PosZ
        {
            get { if (!mIsInit) Init(); return m_PosZ; }
        }
        public long RefreshTime
        {
            get { if (!mIsInit) Init(); return m_RefreshTime; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public int RoleBaseId
        {
            get { if (!mIsInit) Init(); return m_RoleBaseId; }
        }
        public int SceneId
        {
            get { if (!mIsInit) Init(); return m_SceneId; }
        }
        private int m_Id;
        private int m_ExistTime;
        private float m_FaceDir;
        private float m_PosX;
        private float m_PosZ;
        private long m_RefreshTime;
        private int m_RefreshType;
        private int m_RoleBaseId;
        private int m_SceneId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // If the row has no tab, IndexOf gives -1 and Substring throws.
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
            // Nine fields are needed, indices 0 to 8.
            string[] tempString = dataRow.Split('\t');
            m_ExistTime = int.Parse(tempString[1]);
            // float.Parse reads with the current culture. The file's decimal separator must match
            // it, or the value throws or is misread.
            m_FaceDir = float.Parse(tempString[2]);
            m_PosX = float.Parse(tempString[3]);
            m_PosZ = float.Parse(tempString[4]);
            // This is a long, so RefreshTime may exceed the int range.
            m_RefreshTime = long.Parse(tempString[5]);
            m_RefreshType = int.Parse(tempString[6]);
            m_RoleBaseId = int.Parse(tempString[7]);
            m_SceneId = int.Parse(tempString[8]);
            // Set only after all parses succeed; until then every getter re-runs Init.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
