using System;

namespace Shark
{
    /// <summary>
    /// One row of the ItemCompoundType table (Table/ItemCompoundType.txt): column 0 the id, then Page.
    /// </summary>
    public class Tab_ItemCompoundType : IDataUnit
    {
        public int Page
        {
            get { if (!mIsInit) Init(); return m_Page; }
        }
        private int m_Id;
        private int m_Page;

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
            m_Page = int.Parse(tempString[1]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
