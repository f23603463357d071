using System;

namespace Shark
{
    /// <summary>
    /// One row of the StarWishBottleBase table (Table/StarWishBottleBase.txt): column 0 the id, then
    /// IncreaseRate, MaxRate, MinRate.
    /// </summary>
    public class Tab_StarWishBottleBase : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public int IncreaseRate
        {
            get { if (!mIsInit) Init(); return m_IncreaseRate; }
        }
        public int MaxRate
        {
            get { if (!mIsInit) Init(); return m_MaxRate; }
        }
        public int MinRate
        {
            get { if (!mIsInit) Init(); return m_MinRate; }
        }
        private int m_Id;
        private int m_IncreaseRate;
        private int m_MaxRate;
        private int m_MinRate;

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
            m_IncreaseRate = int.Parse(tempString[1]);
            m_MaxRate = int.Parse(tempString[2]);
            m_MinRate = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
