using System;

namespace Shark
{
    /// <summary>
    /// One row of the ProgressBase table (Table/ProgressBase.txt): column 0 the id, then
    /// CanDamageInterrupt, Duration.
    /// </summary>
    public class Tab_ProgressBase : IDataUnit
    {
        public bool CanDamageInterrupt
        {
            get { if (!mIsInit) Init(); return m_CanDamageInterrupt; }
        }
        public int Duration
        {
            get { if (!mIsInit) Init(); return m_Duration; }
        }
        private int m_Id;
        private bool m_CanDamageInterrupt;
        private int m_Duration;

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
            m_CanDamageInterrupt = tempString[1].ToUpper().Equals("TRUE");
            m_Duration = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
