using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionEnterArea table (Table/MissionEnterArea.txt): column 0 the id, then
    /// TargetAreaId, TargetPosRadius, TargetPosX, TargetPosY, TargetPosZ, TargetSceneID.
    /// </summary>
    public class Tab_MissionEnterArea : IDataUnit
    {
        public int TargetAreaId
        {
            get { if (!mIsInit) Init(); return m_TargetAreaId; }
        }
        public float TargetPosRadius
        {
            get { if (!mIsInit) Init(); return m_TargetPosRadius; }
        }
        public float TargetPosX
        {
            get { if (!mIsInit) Init(); return m_TargetPosX; }
        }
        public float TargetPosY
        {
            get { if (!mIsInit) Init(); return m_TargetPosY; }
        }
        public float TargetPosZ
        {
            get { if (!mIsInit) Init(); return m_TargetPosZ; }
        }
        public int TargetSceneID
        {
            get { if (!mIsInit) Init(); return m_TargetSceneID; }
        }
        /// <summary>
        /// The id has no property here and can only be read through GetId.
        /// </summary>
        private int m_Id;
        private int m_TargetAreaId;
        private float m_TargetPosRadius;
        private float m_TargetPosX;
        private float m_TargetPosY;
        private float m_TargetPosZ;
        private int m_TargetSceneID;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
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
            // The row needs at least seven columns, indexes 0 to 6. Fewer columns throw
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_TargetAreaId = int.Parse(tempString[1]);
            // float.Parse uses the current culture, so the decimal separator in the file must
            // match it.
            m_TargetPosRadius = float.Parse(tempString[2]);
            m_TargetPosX = float.Parse(tempString[3]);
            m_TargetPosY = float.Parse(tempString[4]);
            m_TargetPosZ = float.Parse(tempString[5]);
            m_TargetSceneID = int.Parse(tempString[6]);
            // Set only after every parse succeeds, so a failed row is retried on the next read.
            mIsInit = true;
            // Frees the row text. Init must not run again once this is empty.
            dataRow = string.Empty;
        }
    }
}
