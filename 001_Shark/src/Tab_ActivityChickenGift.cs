using System;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityChickenGift table (Table/ActivityChickenGift.txt): column 0 the id, then
    /// BonusIndex, Score.
    /// </summary>
    public class Tab_ActivityChickenGift : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int BonusIndex
        {
            get { if (!mIsInit) Init(); return m_BonusIndex; }
        }
        public int Score
        {
            get { if (!mIsInit) Init(); return m_Score; }
        }
        private int m_Id;
        private int m_BonusIndex;
        private int m_Score;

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
            m_BonusIndex = int.Parse(tempString[1]);
            m_Score = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
