using System;

namespace Shark
{
    /// <summary>
    /// One row of the CardFlopBase table (Table/CardFlopBase.txt): column 0 the id, then ActiveLimit,
    /// DropBox.
    /// </summary>
    public class Tab_CardFlopBase : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public int ActiveLimit
        {
            get { if (!mIsInit) Init(); return m_ActiveLimit; }
        }
        public int DropBox
        {
            get { if (!mIsInit) Init(); return m_DropBox; }
        }
        private int m_Id;
        private int m_ActiveLimit;
        private int m_DropBox;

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
            m_ActiveLimit = int.Parse(tempString[1]);
            m_DropBox = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
