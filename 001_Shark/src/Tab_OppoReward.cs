using System;

namespace Shark
{
    /// <summary>
    /// One row of the OppoReward table (Table/OppoReward.txt): column 0 the id, then MainType,
    /// PacketId, VipType.
    /// </summary>
    public class Tab_OppoReward : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int MainType
        {
            get { if (!mIsInit) Init(); return m_MainType; }
        }
        public int PacketId
        {
            get { if (!mIsInit) Init(); return m_PacketId; }
        }
        public int VipType
        {
            get { if (!mIsInit) Init(); return m_VipType; }
        }
        private int m_Id;
        private int m_MainType;
        private int m_PacketId;
        private int m_VipType;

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
            m_MainType = int.Parse(tempString[1]);
            m_PacketId = int.Parse(tempString[2]);
            m_VipType = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
