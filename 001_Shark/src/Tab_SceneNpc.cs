using System;

namespace Shark
{
    /// <summary>
    /// One row of the SceneNpc table (Table/SceneNpc.txt): column 0 the id, then DataID, FaceDirection,
    /// PatrolId, PosX, PosY, PosZ, SceneID.
    /// </summary>
    public class Tab_SceneNpc : IDataUnit
    {
        /// <summary>
        /// The id is reached only through GetId.
        /// </summary>
        public int DataID
        {
            get { if (!mIsInit) Init(); return m_DataID; }
        }
        public float FaceDirection
        {
            get { if (!mIsInit) Init(); return m_FaceDirection; }
        }
        public int PatrolId
        {
            get { if (!mIsInit) Init(); return m_PatrolId; }
        }
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
        }
        public float PosY
        {
            get { if (!mIsInit) Init(); return m_PosY; }
        }
        public float PosZ
        {
            get { if (!mIsInit) Init(); return m_PosZ; }
        }
        public int SceneID
        {
            get { if (!mIsInit) Init(); return m_SceneID; }
        }
        private int m_Id;
        private int m_DataID;
        private float m_FaceDirection;
        private int m_PatrolId;
        private float m_PosX;
        private float m_PosY;
        private float m_PosZ;
        private int m_SceneID;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // With no tab, IndexOf is -1 and Substring throws. "9\t..." yields id 9.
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
            // Eight fields are needed, indices 0 to 7. DataID in column 1 is distinct from the row
            // id in column 0.
            string[] tempString = dataRow.Split('\t');
            m_DataID = int.Parse(tempString[1]);
            m_FaceDirection = float.Parse(tempString[2]);
            m_PatrolId = int.Parse(tempString[3]);
            // PosX, PosY and PosZ are parsed with the current culture, so the file's decimal
            // separator must match it.
            m_PosX = float.Parse(tempString[4]);
            m_PosY = float.Parse(tempString[5]);
            m_PosZ = float.Parse(tempString[6]);
            m_SceneID = int.Parse(tempString[7]);
            // The flag comes after the last parse and before dataRow is cleared, so the row text
            // is dropped only once every field is read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
