using System;

namespace Shark
{
    /// <summary>
    /// One row of the EquipRecast table (Table/EquipRecast.txt): column 0 the id, then GoldId, GoldNum,
    /// HighItemId, HighItemNum, LowItemId, LowItemNum, MustItemId, MustItemNum.
    /// </summary>
    public class Tab_EquipRecast : IDataUnit
    {
        public int GoldId
        {
            get { if (!mIsInit) Init(); return m_GoldId; }
        }
        public long GoldNum
        {
            get { if (!mIsInit) Init(); return m_GoldNum; }
        }
        public int HighItemId
        {
            get { if (!mIsInit) Init(); return m_HighItemId; }
        }
        public int HighItemNum
        {
            get { if (!mIsInit) Init(); return m_HighItemNum; }
        }
        public int LowItemId
        {
            get { if (!mIsInit) Init(); return m_LowItemId; }
        }
        public int LowItemNum
        {
            get { if (!mIsInit) Init(); return m_LowItemNum; }
        }
        public int MustItemId
        {
            get { if (!mIsInit) Init(); return m_MustItemId; }
        }
        public int MustItemNum
        {
            get { if (!mIsInit) Init(); return m_MustItemNum; }
        }
        private int m_Id;
        private int m_GoldId;
        private long m_GoldNum;
        private int m_HighItemId;
        private int m_HighItemNum;
        private int m_LowItemId;
        private int m_LowItemNum;
        private int m_MustItemId;
        private int m_MustItemNum;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // Without delay mode, a bad column throws here in Load rather than on the first
            // property read.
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
            // Needs nine fields (indices 0 to 8). With eight, tempString[8] throws
            // IndexOutOfRangeException. The flag then stays false, so later reads fail the same
            // way.
            string[] tempString = dataRow.Split('\t');
            m_GoldId = int.Parse(tempString[1]);
            // GoldNum is read as long, so it takes values above 2147483647. The item counts beside
            // it are int and throw OverflowException at that size.
            m_GoldNum = long.Parse(tempString[2]);
            m_HighItemId = int.Parse(tempString[3]);
            m_HighItemNum = int.Parse(tempString[4]);
            m_LowItemId = int.Parse(tempString[5]);
            m_LowItemNum = int.Parse(tempString[6]);
            m_MustItemId = int.Parse(tempString[7]);
            m_MustItemNum = int.Parse(tempString[8]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
