using System;

namespace Shark
{
    /// <summary>
    /// One row of the LevelSealBase table (Table/LevelSealBase.txt): column 0 the id, then Duration,
    /// HighCopySceneId, LevelLimit, LowCopySceneId, SeverOpenDay.
    /// </summary>
    public class Tab_LevelSealBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        /// <summary>
        /// Duration is a long, so values past int.MaxValue (2147483647) parse.
        /// </summary>
        public long Duration
        {
            get { if (!mIsInit) Init(); return m_Duration; }
        }
        public int HighCopySceneId
        {
            get { if (!mIsInit) Init(); return m_HighCopySceneId; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int LowCopySceneId
        {
            get { if (!mIsInit) Init(); return m_LowCopySceneId; }
        }
        /// <summary>
        /// Parsed with float.Parse, so the decimal separator follows the current culture.
        /// </summary>
        public float SeverOpenDay
        {
            get { if (!mIsInit) Init(); return m_SeverOpenDay; }
        }
        private int m_Id;
        private long m_Duration;
        private int m_HighCopySceneId;
        private int m_LevelLimit;
        private int m_LowCopySceneId;
        private float m_SeverOpenDay;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 is read eagerly; the row must contain a tab or Substring throws.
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
            // Six fields are required, the id plus five.
            string[] tempString = dataRow.Split('\t');
            m_Duration = long.Parse(tempString[1]);
            m_HighCopySceneId = int.Parse(tempString[2]);
            m_LevelLimit = int.Parse(tempString[3]);
            m_LowCopySceneId = int.Parse(tempString[4]);
            m_SeverOpenDay = float.Parse(tempString[5]);
            mIsInit = true;
            // Clears the row once parsed. mIsInit prevents a second Init on the empty string.
            dataRow = string.Empty;
        }
    }
}
