using System;

namespace Shark
{
    /// <summary>
    /// One row of the SceneSafeZone table (Table/SceneSafeZone.txt): column 0 the id, then PosX, PosZ,
    /// Radius, SceneId.
    /// </summary>
    public class Tab_SceneSafeZone : IDataUnit
    {
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
        }
        public float PosZ
        {
            get { if (!mIsInit) Init(); return m_PosZ; }
        }
        public float Radius
        {
            get { if (!mIsInit) Init(); return m_Radius; }
        }
        public int SceneId
        {
            get { if (!mIsInit) Init(); return m_SceneId; }
        }
        private int m_Id;
        private float m_PosX;
        private float m_PosZ;
        private float m_Radius;
        private int m_SceneId;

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
            m_PosX = float.Parse(tempString[1]);
            m_PosZ = float.Parse(tempString[2]);
            m_Radius = float.Parse(tempString[3]);
            m_SceneId = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
