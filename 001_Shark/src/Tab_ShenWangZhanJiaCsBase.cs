using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShenWangZhanJiaCsBase table (Table/ShenWangZhanJiaCsBase.txt): column 0 the id,
    /// then Probability, ShopId, TotalStage.
    /// </summary>
    public class Tab_ShenWangZhanJiaCsBase : IDataUnit
    {
        public int Probability
        {
            get { if (!mIsInit) Init(); return m_Probability; }
        }
        public int ShopId
        {
            get { if (!mIsInit) Init(); return m_ShopId; }
        }
        public int TotalStage
        {
            get { if (!mIsInit) Init(); return m_TotalStage; }
        }
        private int m_Id;
        private int m_Probability;
        private int m_ShopId;
        private int m_TotalStage;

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
            m_Probability = int.Parse(tempString[1]);
            m_ShopId = int.Parse(tempString[2]);
            m_TotalStage = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
