using System;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityChickenBase table (Table/ActivityChickenBase.txt): column 0 the id, then
    /// ChickenNum, CopySceneID, DurationTime, EagleNum, EndTime, LevelLimit, OpenTime, OpenType.
    /// </summary>
    public class Tab_ActivityChickenBase : IDataUnit
    {
        /// <summary>
        /// This type has no ID property. The id is read only through GetId, which never triggers
        /// Init.
        /// </summary>
        public int ChickenNum
        {
            get { if (!mIsInit) Init(); return m_ChickenNum; }
        }
        public int CopySceneID
        {
            get { if (!mIsInit) Init(); return m_CopySceneID; }
        }
        public int DurationTime
        {
            get { if (!mIsInit) Init(); return m_DurationTime; }
        }
        public int EagleNum
        {
            get { if (!mIsInit) Init(); return m_EagleNum; }
        }
        public int EndTime
        {
            get { if (!mIsInit) Init(); return m_EndTime; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int OpenTime
        {
            get { if (!mIsInit) Init(); return m_OpenTime; }
        }
        public int OpenType
        {
            get { if (!mIsInit) Init(); return m_OpenType; }
        }
        private int m_Id;
        private int m_ChickenNum;
        private int m_CopySceneID;
        private int m_DurationTime;
        private int m_EagleNum;
        private int m_EndTime;
        private int m_LevelLimit;
        private int m_OpenTime;
        private int m_OpenType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            // In eager mode Init runs before Load returns, so a bad cell throws here rather than
            // at the first getter.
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
            // Needs at least nine fields. All eight data columns are ints, so an empty or
            // fractional cell throws.
            string[] tempString = dataRow.Split('\t');
            m_ChickenNum = int.Parse(tempString[1]);
            m_CopySceneID = int.Parse(tempString[2]);
            m_DurationTime = int.Parse(tempString[3]);
            m_EagleNum = int.Parse(tempString[4]);
            m_EndTime = int.Parse(tempString[5]);
            m_LevelLimit = int.Parse(tempString[6]);
            m_OpenTime = int.Parse(tempString[7]);
            m_OpenType = int.Parse(tempString[8]);
            mIsInit = true;
            // Cleared only after the flag is set, so a failed Init leaves the row in place for a
            // retry.
            dataRow = string.Empty;
        }
    }
}
