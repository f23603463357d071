using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetBase table (Table/WarPetBase.txt): column 0 the id, then EvolutionMap,
    /// FixedTalent, Generation, InheritMoney, ItemId, ItemNum, MaxLevel, Name, PassiveSkilId, Quality,
    /// RandomTalentList, ReleaseExp.
    /// </summary>
    public class Tab_WarPetBase : IDataUnit
    {
        /// <summary>
        /// Reading the id never runs Init, so code that only scans ids leaves every other column of
        /// the row unparsed while delay mode is on.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int EvolutionMap
        {
            get { if (!mIsInit) Init(); return m_EvolutionMap; }
        }
        public int FixedTalent
        {
            get { if (!mIsInit) Init(); return m_FixedTalent; }
        }
        public int Generation
        {
            get { if (!mIsInit) Init(); return m_Generation; }
        }
        /// <summary>
        /// InheritMoney is parsed as a long, so values above int.MaxValue are accepted; text
        /// outside the long range makes Init throw OverflowException.
        /// </summary>
        public long InheritMoney
        {
            get { if (!mIsInit) Init(); return m_InheritMoney; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int ItemNum
        {
            get { if (!mIsInit) Init(); return m_ItemNum; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int PassiveSkilId
        {
            get { if (!mIsInit) Init(); return m_PassiveSkilId; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        /// <summary>
        /// The getter returns the stored list itself, so a caller that changes it changes what
        /// every later reader of this row sees.
        /// </summary>
        public List<int> RandomTalentList
        {
            get { if (!mIsInit) Init(); return m_RandomTalentList; }
        }
        public long ReleaseExp
        {
            get { if (!mIsInit) Init(); return m_ReleaseExp; }
        }
        private int m_Id;
        private int m_EvolutionMap;
        private int m_FixedTalent;
        private int m_Generation;
        private long m_InheritMoney;
        private int m_ItemId;
        private int m_ItemNum;
        private int m_MaxLevel;
        private int m_Name;
        private int m_PassiveSkilId;
        private int m_Quality;
        private List<int> m_RandomTalentList;
        private long m_ReleaseExp;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab: for "12\t5\t..." IndexOf gives 2 and
            // Substring(0, 2) gives "12". A row with no tab makes IndexOf return -1 and Substring
            // throw.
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
            // Columns are read by position, so a row with fewer than 13 fields throws
            // IndexOutOfRangeException here.
            string[] tempString = dataRow.Split('\t');
            m_EvolutionMap = int.Parse(tempString[1]);
            m_FixedTalent = int.Parse(tempString[2]);
            m_Generation = int.Parse(tempString[3]);
            m_InheritMoney = long.Parse(tempString[4]);
            m_ItemId = int.Parse(tempString[5]);
            m_ItemNum = int.Parse(tempString[6]);
            m_MaxLevel = int.Parse(tempString[7]);
            m_Name = int.Parse(tempString[8]);
            m_PassiveSkilId = int.Parse(tempString[9]);
            m_Quality = int.Parse(tempString[10]);
            m_RandomTalentList = DataProvider.ParseList(tempString[11], int.Parse);
            m_ReleaseExp = long.Parse(tempString[12]);
            // The flag is set only after every column parsed; if one throws, it stays false and
            // the row text is kept, so the next read retries and throws again.
            mIsInit = true;
            // After this Init must not run again: splitting the empty string gives a single field
            // and tempString[1] would throw.
            dataRow = string.Empty;
        }
    }
}
