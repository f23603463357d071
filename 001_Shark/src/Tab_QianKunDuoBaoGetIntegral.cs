using System;

namespace Shark
{
    /// <summary>
    /// One row of the QianKunDuoBaoGetIntegral table (Table/QianKunDuoBaoGetIntegral.txt): column 0 the
    /// id, then DoubleCount.
    /// </summary>
    public class Tab_QianKunDuoBaoGetIntegral : IDataUnit
    {
        public int DoubleCount
        {
            get { if (!mIsInit) Init(); return m_DoubleCount; }
        }
        private int m_Id;
        private int m_DoubleCount;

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
            m_DoubleCount = int.Parse(tempString[1]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
