using System;

namespace Shark
{
    /// <summary>
    /// One row of the GuideCollectBase table (Table/GuideCollectBase.txt): column 0 the id, then
    /// AddPointNum, CombatProbability.
    /// </summary>
    public class Tab_GuideCollectBase : IDataUnit
    {
        public int AddPointNum
        {
            get { if (!mIsInit) Init(); return m_AddPointNum; }
        }
        public int CombatProbability
        {
            get { if (!mIsInit) Init(); return m_CombatProbability; }
        }
        private int m_Id;
        private int m_AddPointNum;
        private int m_CombatProbability;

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
            m_AddPointNum = int.Parse(tempString[1]);
            m_CombatProbability = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
