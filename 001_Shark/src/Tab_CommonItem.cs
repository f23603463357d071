using System;

namespace Shark
{
    /// <summary>
    /// One row of the CommonItem table (Table/CommonItem.txt): column 0 the id, then BindType, CanGift,
    /// CanWarehouse, ClassID, CooldownId, DecomposeId, ExistTime, IsCanBatchUse, IsDestory, IsRareItem,
    /// IsUseOnGet, LimitMDId, LogType, MaxLevelRequire, MaxStackSize, MenPaiRequire, MinAdvRequire,
    /// MinLevelRequire, MinYuanShenLevel, Name, Quality, SellPrice, SubClassID, SystemRemind,
    /// UseLimitNum, UseLimitNumTotal, UseLimitType, UseLogicId, UseParam, UseParamSec.
    /// </summary>
    public class Tab_CommonItem : IDataUnit
    {
        public int Id
        {
            // This returns the id parsed in Load without calling Init, so it can be used in delay
            // mode without parsing the other 30 columns.
            get { return m_Id; }
        }
        public int BindType
        {
            get { if (!mIsInit) Init(); return m_BindType; }
        }
        public bool CanGift
        {
            get { if (!mIsInit) Init(); return m_CanGift; }
        }
        public bool CanWarehouse
        {
            get { if (!mIsInit) Init(); return m_CanWarehouse; }
        }
        public int ClassID
        {
            get { if (!mIsInit) Init(); return m_ClassID; }
        }
        public int CooldownId
        {
            get { if (!mIsInit) Init(); return m_CooldownId; }
        }
        public int DecomposeId
        {
            get { if (!mIsInit) Init(); return m_DecomposeId; }
        }
        public int ExistTime
        {
            get { if (!mIsInit) Init(); return m_ExistTime; }
        }
        public bool IsCanBatchUse
        {
            get { if (!mIsInit) Init(); return m_IsCanBatchUse; }
        }
        public bool IsDestory
        {
            get { if (!mIsInit) Init(); return m_IsDestory; }
        }
        public bool IsRareItem
        {
            get { if (!mIsInit) Init(); return m_IsRareItem; }
        }
        public bool IsUseOnGet
        {
            get { if (!mIsInit) Init(); return m_IsUseOnGet; }
        }
        public int LimitMDId
        {
            get { if (!mIsInit) Init(); return m_LimitMDId; }
        }
        public int LogType
        {
            get { if (!mIsInit) Init(); return m_LogType; }
        }
        public int MaxLevelRequire
        {
            get { if (!mIsInit) Init(); return m_MaxLevelRequire; }
        }
        public int MaxStackSize
        {
            get { if (!mIsInit) Init(); return m_MaxStackSize; }
        }
        public int MenPaiRequire
        {
            get { if (!mIsInit) Init(); return m_MenPaiRequire; }
        }
        public int MinAdvRequire
        {
            get { if (!mIsInit) Init(); return m_MinAdvRequire; }
        }
        public int MinLevelRequire
        {
            get { if (!mIsInit) Init(); return m_MinLevelRequire; }
        }
        public int MinYuanShenLevel
        {
            get { if (!mIsInit) Init(); return m_MinYuanShenLevel; }
        }
        public string Name
        {
            // In delay mode, reading Name forces parsing of all the other columns on first use.
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int SellPrice
        {
            get { if (!mIsInit) Init(); return m_SellPrice; }
        }
        public int SubClassID
        {
            get { if (!mIsInit) Init(); return m_SubClassID; }
        }
        public int SystemRemind
        {
            get { if (!mIsInit) Init(); return m_SystemRemind; }
        }
        public int UseLimitNum
        {
            get { if (!mIsInit) Init(); return m_UseLimitNum; }
        }
        public long UseLimitNumTotal
        {
            get { if (!mIsInit) Init(); return m_UseLimitNumTotal; }
        }
        public int UseLimitType
        {
            get { if (!mIsInit) Init(); return m_UseLimitType; }
        }
        public int UseLogicId
        {
            get { if (!mIsInit) Init(); return m_UseLogicId; }
        }
        public int UseParam
        {
            get { if (!mIsInit) Init(); return m_UseParam; }
        }
        public int UseParamSec
        {
            get { if (!mIsInit) Init(); return m_UseParamSec; }
        }
        private int m_Id;
        private int m_BindType;
        private bool m_CanGift;
        private bool m_CanWarehouse;
        private int m_ClassID;
        private int m_CooldownId;
        private int m_DecomposeId;
        private int m_ExistTime;
        private bool m_IsCanBatchUse;
        private bool m_IsDestory;
        private bool m_IsRareItem;
        private bool m_IsUseOnGet;
        private int m_LimitMDId;
        private int m_LogType;
        private int m_MaxLevelRequire;
        private int m_MaxStackSize;
        private int m_MenPaiRequire;
        private int m_MinAdvRequire;
        private int m_MinLevelRequire;
        private int m_MinYuanShenLevel;
        private string m_Name;
        private int m_Quality;
        private int m_SellPrice;
        private int m_SubClassID;
        private int m_SystemRemind;
        private int m_UseLimitNum;
        private long m_UseLimitNumTotal;
        private int m_UseLimitType;
        private int m_UseLogicId;
        private int m_UseParam;
        private int m_UseParamSec;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab gives IndexOf -1, and Substring throws
            // ArgumentOutOfRangeException. The id itself must parse as an int.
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
            // The row must have at least 31 tab-separated fields, indices 0 to 30. Because Split
            // breaks on every tab, the Name column cannot contain a tab without shifting every
            // later column.
            string[] tempString = dataRow.Split('\t');
            m_BindType = int.Parse(tempString[1]);
            // Any casing of "true" gives true. Any other text, including "1", "yes" or an empty
            // cell, gives false rather than throwing, unlike the int columns.
            m_CanGift = tempString[2].ToUpper().Equals("TRUE");
            m_CanWarehouse = tempString[3].ToUpper().Equals("TRUE");
            m_ClassID = int.Parse(tempString[4]);
            m_CooldownId = int.Parse(tempString[5]);
            m_DecomposeId = int.Parse(tempString[6]);
            m_ExistTime = int.Parse(tempString[7]);
            m_IsCanBatchUse = tempString[8].ToUpper().Equals("TRUE");
            m_IsDestory = tempString[9].ToUpper().Equals("TRUE");
            m_IsRareItem = tempString[10].ToUpper().Equals("TRUE");
            m_IsUseOnGet = tempString[11].ToUpper().Equals("TRUE");
            m_LimitMDId = int.Parse(tempString[12]);
            m_LogType = int.Parse(tempString[13]);
            m_MaxLevelRequire = int.Parse(tempString[14]);
            m_MaxStackSize = int.Parse(tempString[15]);
            m_MenPaiRequire = int.Parse(tempString[16]);
            m_MinAdvRequire = int.Parse(tempString[17]);
            m_MinLevelRequire = int.Parse(tempString[18]);
            m_MinYuanShenLevel = int.Parse(tempString[19]);
            // The name is stored as the raw field text with no trimming or parsing, so an empty
            // cell gives an empty name rather than an error.
            m_Name = tempString[20];
            m_Quality = int.Parse(tempString[21]);
            m_SellPrice = int.Parse(tempString[22]);
            m_SubClassID = int.Parse(tempString[23]);
            m_SystemRemind = int.Parse(tempString[24]);
            m_UseLimitNum = int.Parse(tempString[25]);
            // This is the only long column. Totals above int.MaxValue (2,147,483,647) parse here,
            // where the int columns would throw OverflowException.
            m_UseLimitNumTotal = long.Parse(tempString[26]);
            m_UseLimitType = int.Parse(tempString[27]);
            m_UseLogicId = int.Parse(tempString[28]);
            m_UseParam = int.Parse(tempString[29]);
            m_UseParamSec = int.Parse(tempString[30]);
            // This is set after all 30 parses. One bad cell leaves mIsInit false and dataRow
            // intact, so every later property read repeats the whole parse and throws again.
            mIsInit = true;
            // The row text is released here. The getters check mIsInit before calling Init, which
            // would now fail at index 1 because an empty string splits into one field.
            dataRow = string.Empty;
        }
    }
}
