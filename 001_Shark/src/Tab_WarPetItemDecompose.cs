using System;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetItemDecompose table (Table/WarPetItemDecompose.txt): column 0 the id, then
    /// Decompose.
    /// </summary>
    public class Tab_WarPetItemDecompose : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public long Decompose
        {
            get { if (!mIsInit) Init(); return m_Decompose; }
        }
        private int m_Id;
        private long m_Decompose;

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
            m_Decompose = long.Parse(tempString[1]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
