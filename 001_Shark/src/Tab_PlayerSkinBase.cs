using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the PlayerSkinBase table (Table/PlayerSkinBase.txt): column 0 the id, then AvatarExp,
    /// EquipOnGet, EquipType, ExpireDays, LimitType, LimitValue, ModelID, Name, OccupationLimit,
    /// PartColorIDList, PartsNumber, SexLimit, UnLockItemId.
    /// </summary>
    public class Tab_PlayerSkinBase : IDataUnit
    {
        /// <summary>
        /// Needs no Init because the id is already parsed in Load.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int AvatarExp
        {
            get { if (!mIsInit) Init(); return m_AvatarExp; }
        }
        public bool EquipOnGet
        {
            get { if (!mIsInit) Init(); return m_EquipOnGet; }
        }
        public int EquipType
        {
            get { if (!mIsInit) Init(); return m_EquipType; }
        }
        public long ExpireDays
        {
            get { if (!mIsInit) Init(); return m_ExpireDays; }
        }
        public int LimitType
        {
            get { if (!mIsInit) Init(); return m_LimitType; }
        }
        public int LimitValue
        {
            get { if (!mIsInit) Init(); return m_LimitValue; }
        }
        public int ModelID
        {
            get { if (!mIsInit) Init(); return m_ModelID; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int OccupationLimit
        {
            get { if (!mIsInit) Init(); return m_OccupationLimit; }
        }
        /// <summary>
        /// Returns the stored list itself, so a caller's changes show in every later read of this
        /// row.
        /// </summary>
        public List<int> PartColorIDList
        {
            get { if (!mIsInit) Init(); return m_PartColorIDList; }
        }
        public int PartsNumber
        {
            get { if (!mIsInit) Init(); return m_PartsNumber; }
        }
        public int SexLimit
        {
            get { if (!mIsInit) Init(); return m_SexLimit; }
        }
        public int UnLockItemId
        {
            get { if (!mIsInit) Init(); return m_UnLockItemId; }
        }
        private int m_Id;
        private int m_AvatarExp;
        private bool m_EquipOnGet;
        private int m_EquipType;
        private long m_ExpireDays;
        private int m_LimitType;
        private int m_LimitValue;
        private int m_ModelID;
        private string m_Name;
        private int m_OccupationLimit;
        private List<int> m_PartColorIDList;
        private int m_PartsNumber;
        private int m_SexLimit;
        private int m_UnLockItemId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must contain a tab, and column 0 must be an integer; for example, "12\t..."
            // gives id 12. With no tab, Substring throws.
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
            // The indexes are fixed column positions. Fewer than 14 tab-separated fields throws
            // IndexOutOfRangeException, and extra fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AvatarExp = int.Parse(tempString[1]);
            // Case-insensitive match on "TRUE"; any other text, including "1" or an empty cell,
            // reads as false.
            m_EquipOnGet = tempString[2].ToUpper().Equals("TRUE");
            m_EquipType = int.Parse(tempString[3]);
            m_ExpireDays = long.Parse(tempString[4]);
            m_LimitType = int.Parse(tempString[5]);
            m_LimitValue = int.Parse(tempString[6]);
            m_ModelID = int.Parse(tempString[7]);
            // Kept verbatim, so an empty cell gives an empty string.
            m_Name = tempString[8];
            m_OccupationLimit = int.Parse(tempString[9]);
            m_PartColorIDList = DataProvider.ParseList(tempString[10], int.Parse);
            m_PartsNumber = int.Parse(tempString[11]);
            m_SexLimit = int.Parse(tempString[12]);
            m_UnLockItemId = int.Parse(tempString[13]);
            // Set only after every parse succeeds, so a bad cell makes each later read retry and
            // throw. Clearing dataRow afterwards relies on Init never running again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
