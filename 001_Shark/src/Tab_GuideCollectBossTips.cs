using System;

namespace Shark
{
    /// <summary>
    /// One row of the GuideCollectBossTips table (Table/GuideCollectBossTips.txt): column 0 the id,
    /// then BossCharModelId, BossFakeObjId, BossTalk.
    /// </summary>
    public class Tab_GuideCollectBossTips : IDataUnit
    {
        public int BossCharModelId
        {
            get { if (!mIsInit) Init(); return m_BossCharModelId; }
        }
        public int BossFakeObjId
        {
            get { if (!mIsInit) Init(); return m_BossFakeObjId; }
        }
        public int BossTalk
        {
            get { if (!mIsInit) Init(); return m_BossTalk; }
        }
        private int m_Id;
        private int m_BossCharModelId;
        private int m_BossFakeObjId;
        private int m_BossTalk;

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
            m_BossCharModelId = int.Parse(tempString[1]);
            m_BossFakeObjId = int.Parse(tempString[2]);
            m_BossTalk = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
