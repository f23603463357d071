using System;

namespace Shark
{
    /// <summary>
    /// One row of the CardBase table (Table/CardBase.txt): column 0 the id, then CompoundId,
    /// DecomposeId.
    /// </summary>
    public class Tab_CardBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int CompoundId
        {
            get { if (!mIsInit) Init(); return m_CompoundId; }
        }
        public int DecomposeId
        {
            get { if (!mIsInit) Init(); return m_DecomposeId; }
        }
        private int m_Id;
        private int m_CompoundId;
        private int m_DecomposeId;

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
            m_CompoundId = int.Parse(tempString[1]);
            m_DecomposeId = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
