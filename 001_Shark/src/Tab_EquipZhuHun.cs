using System;

namespace Shark
{
    /// <summary>
    /// One row of the EquipZhuHun table (Table/EquipZhuHun.txt): column 0 the id, then AttrId,
    /// AttrValue, FailLevel, ItemCount, ItemId, LevelUpRate, MoneyCost, MoneyType.
    /// </summary>
    public class Tab_EquipZhuHun : IDataUnit
    {
        public int AttrId
        {
            get { if (!mIsInit) Init(); return m_AttrId; }
        }
        public int AttrValue
        {
            get { if (!mIsInit) Init(); return m_AttrValue; }
        }
        public int FailLevel
        {
            get { if (!mIsInit) Init(); return m_FailLevel; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int LevelUpRate
        {
            get { if (!mIsInit) Init(); return m_LevelUpRate; }
        }
        public long MoneyCost
        {
            get { if (!mIsInit) Init(); return m_MoneyCost; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        private int m_Id;
        private int m_AttrId;
        private int m_AttrValue;
        private int m_FailLevel;
        private int m_ItemCount;
        private int m_ItemId;
        private int m_LevelUpRate;
        private long m_MoneyCost;
        private int m_MoneyType;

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
            // Nine fields are required (indices 0 to 8). On a bad or missing column, the flag
            // stays false and every later read throws again.
            string[] tempString = dataRow.Split('\t');
            m_AttrId = int.Parse(tempString[1]);
            // AttrValue is int here, so decimal text such as "1.5" throws FormatException.
            m_AttrValue = int.Parse(tempString[2]);
            m_FailLevel = int.Parse(tempString[3]);
            m_ItemCount = int.Parse(tempString[4]);
            m_ItemId = int.Parse(tempString[5]);
            m_LevelUpRate = int.Parse(tempString[6]);
            // MoneyCost is long and accepts values above 2147483647. The int columns around it
            // would throw OverflowException there.
            m_MoneyCost = long.Parse(tempString[7]);
            m_MoneyType = int.Parse(tempString[8]);
            mIsInit = true;
            // The flag is already true, so the empty row is never split again.
            dataRow = string.Empty;
        }
    }
}
