using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHCangBaoHuiAward table (Table/SYHCangBaoHuiAward.txt): column 0 the id, then
    /// AwardIndex, BounuID, GetIndex, LayerId, MaxLevel, MinLevel, TargetPoint.
    /// </summary>
    public class Tab_SYHCangBaoHuiAward : IDataUnit
    {
        public int AwardIndex
        {
            get { if (!mIsInit) Init(); return m_AwardIndex; }
        }
        public int BounuID
        {
            get { if (!mIsInit) Init(); return m_BounuID; }
        }
        public int GetIndex
        {
            get { if (!mIsInit) Init(); return m_GetIndex; }
        }
        public int LayerId
        {
            get { if (!mIsInit) Init(); return m_LayerId; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public int MinLevel
        {
            get { if (!mIsInit) Init(); return m_MinLevel; }
        }
        public int TargetPoint
        {
            get { if (!mIsInit) Init(); return m_TargetPoint; }
        }
        private int m_Id;
        private int m_AwardIndex;
        private int m_BounuID;
        private int m_GetIndex;
        private int m_LayerId;
        private int m_MaxLevel;
        private int m_MinLevel;
        private int m_TargetPoint;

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
            // Index n is file column n, so the row needs at least eight tab-separated fields.
            // Inserting a column in the middle of the file shifts every index after it.
            string[] tempString = dataRow.Split('\t');
            m_AwardIndex = int.Parse(tempString[1]);
            m_BounuID = int.Parse(tempString[2]);
            m_GetIndex = int.Parse(tempString[3]);
            m_LayerId = int.Parse(tempString[4]);
            m_MaxLevel = int.Parse(tempString[5]);
            m_MinLevel = int.Parse(tempString[6]);
            m_TargetPoint = int.Parse(tempString[7]);
            // Set last, so a FormatException from any column leaves the row unparsed and dataRow
            // intact for another attempt.
            mIsInit = true;
            // Frees the row text once it is no longer needed. The mIsInit check in each getter
            // keeps Init from running on it again.
            dataRow = string.Empty;
        }
    }
}
