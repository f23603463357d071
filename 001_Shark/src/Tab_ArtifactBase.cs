using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ArtifactBase table (Table/ArtifactBase.txt): column 0 the id, then Class,
    /// CopySceneID, DropBoxId, Index, LevelAddPassiveSkillList, LevelConditionList, LevelLimit,
    /// LevelUpType, MissionID, Name, PassiveSkillList, SystemBroadCastId.
    /// </summary>
    public class Tab_ArtifactBase : IDataUnit
    {
        public int Id
        {
            // Returns the id without running Init, so reading it stays cheap in delay mode.
            get { return m_Id; }
        }
        public int Class
        {
            get { if (!mIsInit) Init(); return m_Class; }
        }
        public int CopySceneID
        {
            get { if (!mIsInit) Init(); return m_CopySceneID; }
        }
        public int DropBoxId
        {
            get { if (!mIsInit) Init(); return m_DropBoxId; }
        }
        public int Index
        {
            get { if (!mIsInit) Init(); return m_Index; }
        }
        public List<int> LevelAddPassiveSkillList
        {
            get { if (!mIsInit) Init(); return m_LevelAddPassiveSkillList; }
        }
        public List<int> LevelConditionList
        {
            get { if (!mIsInit) Init(); return m_LevelConditionList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int LevelUpType
        {
            get { if (!mIsInit) Init(); return m_LevelUpType; }
        }
        public int MissionID
        {
            get { if (!mIsInit) Init(); return m_MissionID; }
        }
        public int Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public List<int> PassiveSkillList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillList; }
        }
        public int SystemBroadCastId
        {
            get { if (!mIsInit) Init(); return m_SystemBroadCastId; }
        }
        private int m_Id;
        private int m_Class;
        private int m_CopySceneID;
        private int m_DropBoxId;
        private int m_Index;
        private List<int> m_LevelAddPassiveSkillList;
        private List<int> m_LevelConditionList;
        private int m_LevelLimit;
        private int m_LevelUpType;
        private int m_MissionID;
        private int m_Name;
        private List<int> m_PassiveSkillList;
        private int m_SystemBroadCastId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is everything before the first tab. A row with no tab throws from Substring.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                // Without delay mode all thirteen columns are parsed here, so a bad cell fails
                // Load.
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // Needs at least thirteen fields, indices 0 to 12. A blank numeric cell throws
            // FormatException.
            string[] tempString = dataRow.Split('\t');
            m_Class = int.Parse(tempString[1]);
            m_CopySceneID = int.Parse(tempString[2]);
            m_DropBoxId = int.Parse(tempString[3]);
            m_Index = int.Parse(tempString[4]);
            // The three list columns, here and at indices 6 and 11, go through
            // DataProvider.ParseList with int.Parse applied per element.
            m_LevelAddPassiveSkillList = DataProvider.ParseList(tempString[5], int.Parse);
            m_LevelConditionList = DataProvider.ParseList(tempString[6], int.Parse);
            m_LevelLimit = int.Parse(tempString[7]);
            m_LevelUpType = int.Parse(tempString[8]);
            m_MissionID = int.Parse(tempString[9]);
            // Name is parsed as an int, so this cell must hold a number.
            m_Name = int.Parse(tempString[10]);
            m_PassiveSkillList = DataProvider.ParseList(tempString[11], int.Parse);
            m_SystemBroadCastId = int.Parse(tempString[12]);
            mIsInit = true;
            // The row text is dropped only after mIsInit is set. Init must not run again, because
            // the emptied row no longer has these fields.
            dataRow = string.Empty;
        }
    }
}
