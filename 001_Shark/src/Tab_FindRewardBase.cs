using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the FindRewardBase table (Table/FindRewardBase.txt): column 0 the id, then
    /// ActicityBaseIDList, AddYuanShenExpIndex, FindType, HighCost, HighGoldItemCount, HighGoldItemId,
    /// HighRatio, IsGuild, LowCost, LowGoldItemCount, LowGoldItemId, LowRatio, MDId, ParamList, Ratio,
    /// Time, VIPId, VipMDId.
    /// </summary>
    public class Tab_FindRewardBase : IDataUnit
    {
        /// <summary>
        /// Returns the id parsed in Load, so reading it never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> ActicityBaseIDList
        {
            get { if (!mIsInit) Init(); return m_ActicityBaseIDList; }
        }
        public int AddYuanShenExpIndex
        {
            get { if (!mIsInit) Init(); return m_AddYuanShenExpIndex; }
        }
        public int FindType
        {
            get { if (!mIsInit) Init(); return m_FindType; }
        }
        public int HighCost
        {
            get { if (!mIsInit) Init(); return m_HighCost; }
        }
        public int HighGoldItemCount
        {
            get { if (!mIsInit) Init(); return m_HighGoldItemCount; }
        }
        public int HighGoldItemId
        {
            get { if (!mIsInit) Init(); return m_HighGoldItemId; }
        }
        public float HighRatio
        {
            get { if (!mIsInit) Init(); return m_HighRatio; }
        }
        public bool IsGuild
        {
            get { if (!mIsInit) Init(); return m_IsGuild; }
        }
        public long LowCost
        {
            get { if (!mIsInit) Init(); return m_LowCost; }
        }
        public int LowGoldItemCount
        {
            get { if (!mIsInit) Init(); return m_LowGoldItemCount; }
        }
        public int LowGoldItemId
        {
            get { if (!mIsInit) Init(); return m_LowGoldItemId; }
        }
        public float LowRatio
        {
            get { if (!mIsInit) Init(); return m_LowRatio; }
        }
        public int MDId
        {
            get { if (!mIsInit) Init(); return m_MDId; }
        }
        public List<int> ParamList
        {
            // Each read returns the same list instance, so a caller's edits persist in this row.
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public long Ratio
        {
            get { if (!mIsInit) Init(); return m_Ratio; }
        }
        public int Time
        {
            get { if (!mIsInit) Init(); return m_Time; }
        }
        public int VIPId
        {
            get { if (!mIsInit) Init(); return m_VIPId; }
        }
        public int VipMDId
        {
            get { if (!mIsInit) Init(); return m_VipMDId; }
        }
        private int m_Id;
        private List<int> m_ActicityBaseIDList;
        private int m_AddYuanShenExpIndex;
        private int m_FindType;
        private int m_HighCost;
        private int m_HighGoldItemCount;
        private int m_HighGoldItemId;
        private float m_HighRatio;
        private bool m_IsGuild;
        private long m_LowCost;
        private int m_LowGoldItemCount;
        private int m_LowGoldItemId;
        private float m_LowRatio;
        private int m_MDId;
        private List<int> m_ParamList;
        private long m_Ratio;
        private int m_Time;
        private int m_VIPId;
        private int m_VipMDId;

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
            // The row needs nineteen fields (indices 0 to 18). A single missing or malformed
            // column throws here. The flag stays false, so every later read of any property throws
            // again.
            string[] tempString = dataRow.Split('\t');
            m_ActicityBaseIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AddYuanShenExpIndex = int.Parse(tempString[2]);
            m_FindType = int.Parse(tempString[3]);
            // HighCost is int while LowCost is long. A cost above 2147483647 loads in the low
            // column but throws OverflowException in this one.
            m_HighCost = int.Parse(tempString[4]);
            m_HighGoldItemCount = int.Parse(tempString[5]);
            m_HighGoldItemId = int.Parse(tempString[6]);
            // float.Parse uses the current culture's decimal separator. This also applies to
            // LowRatio.
            m_HighRatio = float.Parse(tempString[7]);
            // IsGuild is true only for "true" in any case. An empty field, "1" or any other text
            // gives false and never throws.
            m_IsGuild = tempString[8].ToUpper().Equals("TRUE");
            m_LowCost = long.Parse(tempString[9]);
            m_LowGoldItemCount = int.Parse(tempString[10]);
            m_LowGoldItemId = int.Parse(tempString[11]);
            m_LowRatio = float.Parse(tempString[12]);
            m_MDId = int.Parse(tempString[13]);
            m_ParamList = DataProvider.ParseList(tempString[14], int.Parse);
            // Ratio is parsed as long, so decimal text throws FormatException, unlike HighRatio
            // and LowRatio.
            m_Ratio = long.Parse(tempString[15]);
            m_Time = int.Parse(tempString[16]);
            m_VIPId = int.Parse(tempString[17]);
            m_VipMDId = int.Parse(tempString[18]);
            mIsInit = true;
            // Cleared after the flag is set, so Init never splits the empty string.
            dataRow = string.Empty;
        }
    }
}
