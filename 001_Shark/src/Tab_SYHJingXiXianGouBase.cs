using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHJingXiXianGouBase table (Table/SYHJingXiXianGouBase.txt): column 0 the id,
    /// then Duration, EndTime, FlagId, Price, RewardCount, RewardItemId, ShowLevel, StartTime,
    /// UnlockParam, UnlockType.
    /// </summary>
    public class Tab_SYHJingXiXianGouBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int Duration
        {
            get { if (!mIsInit) Init(); return m_Duration; }
        }
        public int EndTime
        {
            get { if (!mIsInit) Init(); return m_EndTime; }
        }
        public int FlagId
        {
            get { if (!mIsInit) Init(); return m_FlagId; }
        }
        /// <summary>
        /// Price is the one long column in this row, and casting it to int can lose the value.
        /// </summary>
        public long Price
        {
            get { if (!mIsInit) Init(); return m_Price; }
        }
        public int RewardCount
        {
            get { if (!mIsInit) Init(); return m_RewardCount; }
        }
        public int RewardItemId
        {
            get { if (!mIsInit) Init(); return m_RewardItemId; }
        }
        public int ShowLevel
        {
            get { if (!mIsInit) Init(); return m_ShowLevel; }
        }
        public int StartTime
        {
            get { if (!mIsInit) Init(); return m_StartTime; }
        }
        public int UnlockParam
        {
            get { if (!mIsInit) Init(); return m_UnlockParam; }
        }
        public int UnlockType
        {
            get { if (!mIsInit) Init(); return m_UnlockType; }
        }
        private int m_Id;
        private int m_Duration;
        private int m_EndTime;
        private int m_FlagId;
        private long m_Price;
        private int m_RewardCount;
        private int m_RewardItemId;
        private int m_ShowLevel;
        private int m_StartTime;
        private int m_UnlockParam;
        private int m_UnlockType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A non-numeric or missing id throws here in both load modes.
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
            // Eleven tab-separated fields are required: the id, then indexes 1 to 10 in the order
            // below. A missing field throws IndexOutOfRangeException on the first getter read.
            string[] tempString = dataRow.Split('\t');
            m_Duration = int.Parse(tempString[1]);
            m_EndTime = int.Parse(tempString[2]);
            m_FlagId = int.Parse(tempString[3]);
            // long.Parse accepts values up to 9,223,372,036,854,775,807, while the int columns
            // here throw OverflowException above 2,147,483,647.
            m_Price = long.Parse(tempString[4]);
            m_RewardCount = int.Parse(tempString[5]);
            m_RewardItemId = int.Parse(tempString[6]);
            m_ShowLevel = int.Parse(tempString[7]);
            m_StartTime = int.Parse(tempString[8]);
            m_UnlockParam = int.Parse(tempString[9]);
            m_UnlockType = int.Parse(tempString[10]);
            // Set only once every column has parsed, so a failure leaves the row to be parsed
            // again on the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
