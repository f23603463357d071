using System;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetCompound table (Table/WarPetCompound.txt): column 0 the id, then DroBoxId,
    /// DroBoxIdSecond, ItemCount, Quality.
    /// </summary>
    public class Tab_WarPetCompound : IDataUnit
    {
        public int DroBoxId
        {
            get { if (!mIsInit) Init(); return m_DroBoxId; }
        }
        public int DroBoxIdSecond
        {
            get { if (!mIsInit) Init(); return m_DroBoxIdSecond; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        private int m_Id;
        private int m_DroBoxId;
        private int m_DroBoxIdSecond;
        private int m_ItemCount;
        private int m_Quality;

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
            m_DroBoxId = int.Parse(tempString[1]);
            m_DroBoxIdSecond = int.Parse(tempString[2]);
            m_ItemCount = int.Parse(tempString[3]);
            m_Quality = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
