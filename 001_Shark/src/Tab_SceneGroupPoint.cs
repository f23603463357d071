using System;

namespace Shark
{
    /// <summary>
    /// One row of the SceneGroupPoint table (Table/SceneGroupPoint.txt): column 0 the id, then
    /// FaceDirection, GroupPointID, PosX, PosZ, SceneID.
    /// </summary>
    public class Tab_SceneGroupPoint : IDataUnit
    {
        /// <summary>
        /// Id and GetId both read m_Id directly and never trigger Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public float FaceDirection
        {
            get { if (!mIsInit) Init(); return m_FaceDirection; }
        }
        public int GroupPointID
        {
            get { if (!mIsInit) Init(); return m_GroupPointID; }
        }
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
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
        private float m_FaceDirection;
        private int m_GroupPointID;
        private float m_PosX;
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
            // A row needs a tab after the id, or Substring gets length -1 and throws.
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
            // Float columns are parsed with the current culture's decimal separator.
            m_FaceDirection = float.Parse(tempString[1]);
            // GroupPointID and SceneID are separate columns from the row id in column 0.
            m_GroupPointID = int.Parse(tempString[2]);
            m_PosX = float.Parse(tempString[3]);
            m_PosZ = float.Parse(tempString[4]);
            m_SceneID = int.Parse(tempString[5]);
            // Set only after all six fields parse. A failed row keeps its text and throws again on
            // the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
