using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EquipSetStone table (Table/EquipSetStone.txt): column 0 the id, then AttrAdd,
    /// AttrIDList, AttrValueList, EquipType, Level, LevelUpItemCountList, LevelUpItemIdList, StoneType.
    /// </summary>
    public class Tab_EquipSetStone : IDataUnit
    {
        public float AttrAdd
        {
            get { if (!mIsInit) Init(); return m_AttrAdd; }
        }
        /// <summary>
        /// Each read returns the same list instance, so a caller's edits stay in this row.
        /// </summary>
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int EquipType
        {
            get { if (!mIsInit) Init(); return m_EquipType; }
        }
        public int Level
        {
            get { if (!mIsInit) Init(); return m_Level; }
        }
        public List<int> LevelUpItemCountList
        {
            get { if (!mIsInit) Init(); return m_LevelUpItemCountList; }
        }
        public List<int> LevelUpItemIdList
        {
            get { if (!mIsInit) Init(); return m_LevelUpItemIdList; }
        }
        public int StoneType
        {
            get { if (!mIsInit) Init(); return m_StoneType; }
        }
        private int m_Id;
        private float m_AttrAdd;
        private List<int> m_AttrIDList;
        private List<int> m_AttrValueList;
        private int m_EquipType;
        private int m_Level;
        private List<int> m_LevelUpItemCountList;
        private List<int> m_LevelUpItemIdList;
        private int m_StoneType;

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
            // Nine fields are required (indices 0 to 8). On a missing or malformed column, the
            // flag stays false and each later read retries and throws.
            string[] tempString = dataRow.Split('\t');
            // float.Parse uses the current culture's decimal separator, so "1.5" depends on that
            // culture.
            m_AttrAdd = float.Parse(tempString[1]);
            m_AttrIDList = DataProvider.ParseList(tempString[2], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[3], int.Parse);
            m_EquipType = int.Parse(tempString[4]);
            m_Level = int.Parse(tempString[5]);
            // In the row, counts (column 6) come before ids (column 7). If columns are moved, the
            // indices must be updated together.
            m_LevelUpItemCountList = DataProvider.ParseList(tempString[6], int.Parse);
            m_LevelUpItemIdList = DataProvider.ParseList(tempString[7], int.Parse);
            m_StoneType = int.Parse(tempString[8]);
            mIsInit = true;
            // Cleared only after the flag is set, so the empty string is never split.
            dataRow = string.Empty;
        }
    }
}
