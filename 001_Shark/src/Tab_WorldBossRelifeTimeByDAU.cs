using System;

namespace Shark
{
    /// <summary>
    /// One row of the WorldBossRelifeTimeByDAU table (Table/WorldBossRelifeTimeByDAU.txt): column 0 the
    /// id, then DauNum, RelifeTime, RelifeTimeXianyu.
    /// </summary>
    public class Tab_WorldBossRelifeTimeByDAU : IDataUnit
    {
        public int DauNum
        {
            get { if (!mIsInit) Init(); return m_DauNum; }
        }
        public int RelifeTime
        {
            get { if (!mIsInit) Init(); return m_RelifeTime; }
        }
        public int RelifeTimeXianyu
        {
            get { if (!mIsInit) Init(); return m_RelifeTimeXianyu; }
        }
        private int m_Id;
        private int m_DauNum;
        private int m_RelifeTime;
        private int m_RelifeTimeXianyu;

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
            m_DauNum = int.Parse(tempString[1]);
            m_RelifeTime = int.Parse(tempString[2]);
            m_RelifeTimeXianyu = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
