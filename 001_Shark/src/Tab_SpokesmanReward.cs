using System;

namespace Shark
{
    /// <summary>
    /// One row of the SpokesmanReward table (Table/SpokesmanReward.txt): column 0 the id, then DropID.
    /// </summary>
    public class Tab_SpokesmanReward : IDataUnit
    {
        public int DropID
        {
            get { if (!mIsInit) Init(); return m_DropID; }
        }
        private int m_Id;
        private int m_DropID;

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
            m_DropID = int.Parse(tempString[1]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
