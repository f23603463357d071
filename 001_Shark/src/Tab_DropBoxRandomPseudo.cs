using System;

namespace Shark
{
    /// <summary>
    /// One row of the DropBoxRandomPseudo table (Table/DropBoxRandomPseudo.txt): column 0 the id, then
    /// MdId, Probability, ResetType, TimeCycle.
    /// </summary>
    public class Tab_DropBoxRandomPseudo : IDataUnit
    {
        public int MdId
        {
            get { if (!mIsInit) Init(); return m_MdId; }
        }
        public string Probability
        {
            get { if (!mIsInit) Init(); return m_Probability; }
        }
        public int ResetType
        {
            get { if (!mIsInit) Init(); return m_ResetType; }
        }
        public int TimeCycle
        {
            get { if (!mIsInit) Init(); return m_TimeCycle; }
        }
        private int m_Id;
        private int m_MdId;
        private string m_Probability;
        private int m_ResetType;
        private int m_TimeCycle;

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
            m_MdId = int.Parse(tempString[1]);
            m_Probability = tempString[2];
            m_ResetType = int.Parse(tempString[3]);
            m_TimeCycle = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
