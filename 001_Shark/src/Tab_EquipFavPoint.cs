using System;

namespace Shark
{
    /// <summary>
    /// One row of the EquipFavPoint table (Table/EquipFavPoint.txt): column 0 the id, then Lock.
    /// </summary>
    public class Tab_EquipFavPoint : IDataUnit
    {
        public bool Lock
        {
            get { if (!mIsInit) Init(); return m_Lock; }
        }
        private int m_Id;
        private bool m_Lock;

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
            m_Lock = tempString[1].ToUpper().Equals("TRUE");
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
