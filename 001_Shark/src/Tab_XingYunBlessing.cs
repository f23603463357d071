using System;

namespace Shark
{
    /// <summary>
    /// One row of the XingYunBlessing table (Table/XingYunBlessing.txt): column 0 the id, then
    /// ActivityBaseId, BlessType, BuffID, EventWeights, MaxLevelLimit, MinLevelLimit, RankLimit,
    /// RewardID, RewardNum, SpecialEventParam, SpecialEventType.
    /// </summary>
    public class Tab_XingYunBlessing : IDataUnit
    {
        public int ActivityBaseId
        {
            get { if (!mIsInit) Init(); return m_ActivityBaseId; }
        }
        public int BlessType
        {
            get { if (!mIsInit) Init(); return m_BlessType; }
        }
        public int BuffID
        {
            get { if (!mIsInit) Init(); return m_BuffID; }
        }
        public int EventWeights
        {
            get { if (!mIsInit) Init(); return m_EventWeights; }
        }
        /// <summary>
        /// MaxLevelLimit and MinLevelLimit are taken as written; nothing here checks their order.
        /// </summary>
        public int MaxLevelLimit
        {
            get { if (!mIsInit) Init(); return m_MaxLevelLimit; }
        }
        public int MinLevelLimit
        {
            get { if (!mIsInit) Init(); return m_MinLevelLimit; }
        }
        public int RankLimit
        {
            get { if (!mIsInit) Init(); return m_RankLimit; }
        }
        public int RewardID
        {
            get { if (!mIsInit) Init(); return m_RewardID; }
        }
        public int RewardNum
        {
            get { if (!mIsInit) Init(); return m_RewardNum; }
        }
        public float SpecialEventParam
        {
            get { if (!mIsInit) Init(); return m_SpecialEventParam; }
        }
        public int SpecialEventType
        {
            get { if (!mIsInit) Init(); return m_SpecialEventType; }
        }
        private int m_Id;
        private int m_ActivityBaseId;
        private int m_BlessType;
        private int m_BuffID;
        private int m_EventWeights;
        private int m_MaxLevelLimit;
        private int m_MinLevelLimit;
        private int m_RankLimit;
        private int m_RewardID;
        private int m_RewardNum;
        private float m_SpecialEventParam;
        private int m_SpecialEventType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // For a row beginning "501\t", IndexOf returns 3 and "501" becomes the id. A row
            // without a tab makes Substring throw.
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
            // Twelve cells are needed (indices 0 to 11), or the indexing below throws
            // IndexOutOfRangeException; extra cells are ignored.
            string[] tempString = dataRow.Split('\t');
            m_ActivityBaseId = int.Parse(tempString[1]);
            m_BlessType = int.Parse(tempString[2]);
            m_BuffID = int.Parse(tempString[3]);
            m_EventWeights = int.Parse(tempString[4]);
            m_MaxLevelLimit = int.Parse(tempString[5]);
            m_MinLevelLimit = int.Parse(tempString[6]);
            m_RankLimit = int.Parse(tempString[7]);
            m_RewardID = int.Parse(tempString[8]);
            m_RewardNum = int.Parse(tempString[9]);
            // float.Parse reads the decimal separator of the current culture, so the cell must use
            // it.
            m_SpecialEventParam = float.Parse(tempString[10]);
            m_SpecialEventType = int.Parse(tempString[11]);
            // Only reached when every column has parsed; on an exception, dataRow stays and the
            // next getter retries the same failing parse.
            mIsInit = true;
            // Cleared to release the row text; Init cannot run again because mIsInit is already
            // true.
            dataRow = string.Empty;
        }
    }
}
