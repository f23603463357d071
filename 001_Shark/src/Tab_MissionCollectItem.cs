using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionCollectItem table (Table/MissionCollectItem.txt): column 0 the id, then
    /// GroupPointCount, GroupPointID, IsTeamCollect, ItemID, MonsterID, RandomPosID, SkillId.
    /// </summary>
    public class Tab_MissionCollectItem : IDataUnit
    {
        public int GroupPointCount
        {
            get { if (!mIsInit) Init(); return m_GroupPointCount; }
        }
        public int GroupPointID
        {
            get { if (!mIsInit) Init(); return m_GroupPointID; }
        }
        public bool IsTeamCollect
        {
            get { if (!mIsInit) Init(); return m_IsTeamCollect; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int MonsterID
        {
            get { if (!mIsInit) Init(); return m_MonsterID; }
        }
        public int RandomPosID
        {
            get { if (!mIsInit) Init(); return m_RandomPosID; }
        }
        public int SkillId
        {
            get { if (!mIsInit) Init(); return m_SkillId; }
        }
        /// <summary>
        /// The id has no property here and can only be read through GetId, which needs no parsing.
        /// </summary>
        private int m_Id;
        private int m_GroupPointCount;
        private int m_GroupPointID;
        private bool m_IsTeamCollect;
        private int m_ItemID;
        private int m_MonsterID;
        private int m_RandomPosID;
        private int m_SkillId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // In eager mode all columns are parsed here, so errors surface at load time.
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
            // The row needs at least eight columns, indexes 0 to 7. Fewer columns throw
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_GroupPointCount = int.Parse(tempString[1]);
            m_GroupPointID = int.Parse(tempString[2]);
            // Only "true" in any letter case gives true. Anything else, including "1" or an empty
            // cell, gives false.
            m_IsTeamCollect = tempString[3].ToUpper().Equals("TRUE");
            m_ItemID = int.Parse(tempString[4]);
            m_MonsterID = int.Parse(tempString[5]);
            m_RandomPosID = int.Parse(tempString[6]);
            m_SkillId = int.Parse(tempString[7]);
            // Set after all parses succeed. A failed parse keeps the row so the next read retries.
            mIsInit = true;
            // Frees the row text. Init must not run again, because an empty row has no column 1.
            dataRow = string.Empty;
        }
    }
}
