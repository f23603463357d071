using System;

namespace Shark
{
    /// <summary>
    /// One row of the Transmit table (Table/Transmit.txt): column 0 the id, then DestPosX, DestPosY,
    /// DestPosZ, FaceDir, Range, SceneId, SrcPosX, SrcPosY, SrcPosZ.
    /// </summary>
    public class Tab_Transmit : IDataUnit
    {
        public float DestPosX
        {
            get { if (!mIsInit) Init(); return m_DestPosX; }
        }
        public float DestPosY
        {
            get { if (!mIsInit) Init(); return m_DestPosY; }
        }
        public float DestPosZ
        {
            get { if (!mIsInit) Init(); return m_DestPosZ; }
        }
        public float FaceDir
        {
            get { if (!mIsInit) Init(); return m_FaceDir; }
        }
        public float Range
        {
            get { if (!mIsInit) Init(); return m_Range; }
        }
        public int SceneId
        {
            get { if (!mIsInit) Init(); return m_SceneId; }
        }
        public float SrcPosX
        {
            get { if (!mIsInit) Init(); return m_SrcPosX; }
        }
        public float SrcPosY
        {
            get { if (!mIsInit) Init(); return m_SrcPosY; }
        }
        public float SrcPosZ
        {
            get { if (!mIsInit) Init(); return m_SrcPosZ; }
        }
        private int m_Id;
        private float m_DestPosX;
        private float m_DestPosY;
        private float m_DestPosZ;
        private float m_FaceDir;
        private float m_Range;
        private int m_SceneId;
        private float m_SrcPosX;
        private float m_SrcPosY;
        private float m_SrcPosZ;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is parsed eagerly, so a row such as "5\t1.5\t..." gives 5 whether or not
            // delay mode is on.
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
            // Split keeps empty fields, so column positions never shift. An empty numeric field
            // makes Parse throw FormatException.
            string[] tempString = dataRow.Split('\t');
            // float.Parse follows the current culture, so the decimal separator in the table text
            // must match it.
            m_DestPosX = float.Parse(tempString[1]);
            m_DestPosY = float.Parse(tempString[2]);
            m_DestPosZ = float.Parse(tempString[3]);
            m_FaceDir = float.Parse(tempString[4]);
            m_Range = float.Parse(tempString[5]);
            // Columns follow the name order in the summary, so SceneId sits at index 6 between the
            // Dest and Src values.
            m_SceneId = int.Parse(tempString[6]);
            m_SrcPosX = float.Parse(tempString[7]);
            m_SrcPosY = float.Parse(tempString[8]);
            m_SrcPosZ = float.Parse(tempString[9]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
