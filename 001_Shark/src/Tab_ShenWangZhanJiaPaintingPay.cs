using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShenWangZhanJiaPaintingPay table (Table/ShenWangZhanJiaPaintingPay.txt): column 0
    /// the id, then AddLevel, TitleId.
    /// </summary>
    public class Tab_ShenWangZhanJiaPaintingPay : IDataUnit
    {
        public int AddLevel
        {
            get { if (!mIsInit) Init(); return m_AddLevel; }
        }
        public int TitleId
        {
            get { if (!mIsInit) Init(); return m_TitleId; }
        }
        private int m_Id;
        private int m_AddLevel;
        private int m_TitleId;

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
            m_AddLevel = int.Parse(tempString[1]);
            m_TitleId = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
