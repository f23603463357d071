using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the DestinyBase table (Table/DestinyBase.txt): column 0 the id, then CopySceneID,
    /// DropBoxId, HuaShenLevelLimit, Index, LevelLimit, MissionID, Name, PassiveSkillList, Quality,
    /// SystemBroadCastId.
    /// </summary>
    public class Tab_DestinyBase : IDataUnit
    {
        /// <summary>
        /// Returns the id parsed in Load, so reading it never triggers Init. The other getters
        /// parse the whole row on first read.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int CopySceneID
        {
            get { if (!mIsInit) Init(); return m_CopySceneID; }
        }
        public int DropBoxId
        {
            get { if (!mIsInit) Init(); return m_DropBoxId; }
        }
        public int HuaShenLevelLimit
        {
            get { if (!mIsInit) Init(); return m_HuaShenLevelLimit; }
        }
        public int Index
        {
            get { if (!mIsInit) Init(); return m_Index; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int MissionID
        {
            get { if (!mIsInit) Init(); return m_MissionID; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public List<int> PassiveSkillList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillList; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int SystemBroadCastId
        {
            get { if (!mIsInit) Init(); return m_SystemBroadCastId; }
        }
        private int m_Id;
        private int m_CopySceneID;
        private int m_DropBoxId;
        private int m_HuaShenLevelLimit;
        private int m_Index;
        private int m_LevelLimit;
        private int m_MissionID;
        private string m_Name;
        private List<int> m_PassiveSkillList;
        private int m_Quality;
        private int m_SystemBroadCastId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row with no tab makes IndexOf -1 and Substring throw. A non-integer id throws
            // FormatException.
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
            // The row needs at least eleven fields, in the order listed above. Extra trailing
            // fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_CopySceneID = int.Parse(tempString[1]);
            m_DropBoxId = int.Parse(tempString[2]);
            m_HuaShenLevelLimit = int.Parse(tempString[3]);
            m_Index = int.Parse(tempString[4]);
            m_LevelLimit = int.Parse(tempString[5]);
            m_MissionID = int.Parse(tempString[6]);
            // Kept as raw text, so it may be empty but is never null. A tab inside it would shift
            // the following columns.
            m_Name = tempString[7];
            // Inserting a column before this one shifts indices 8 to 10.
            m_PassiveSkillList = DataProvider.ParseList(tempString[8], int.Parse);
            m_Quality = int.Parse(tempString[9]);
            m_SystemBroadCastId = int.Parse(tempString[10]);
            // Set only after every column parses. dataRow is cleared afterwards, so Init cannot
            // rerun on empty text.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
