using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the CombatPetCopyScene table (Table/CombatPetCopyScene.txt): column 0 the id, then
    /// BuffMonsterIdList, ImapactList, MonsterIDList, MonsterPosXList, MonsterPosZList,
    /// MonsterRotationList.
    /// </summary>
    public class Tab_CombatPetCopyScene : IDataUnit
    {
        public List<int> BuffMonsterIdList
        {
            get { if (!mIsInit) Init(); return m_BuffMonsterIdList; }
        }
        public List<int> ImapactList
        {
            get { if (!mIsInit) Init(); return m_ImapactList; }
        }
        public List<int> MonsterIDList
        {
            get { if (!mIsInit) Init(); return m_MonsterIDList; }
        }
        public List<float> MonsterPosXList
        {
            get { if (!mIsInit) Init(); return m_MonsterPosXList; }
        }
        public List<float> MonsterPosZList
        {
            get { if (!mIsInit) Init(); return m_MonsterPosZList; }
        }
        public List<float> MonsterRotationList
        {
            get { if (!mIsInit) Init(); return m_MonsterRotationList; }
        }
        private int m_Id;
        private List<int> m_BuffMonsterIdList;
        private List<int> m_ImapactList;
        private List<int> m_MonsterIDList;
        private List<float> m_MonsterPosXList;
        private List<float> m_MonsterPosZList;
        private List<float> m_MonsterRotationList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // For "3001\tA\t..." IndexOf gives 4 and the id is 3001. Only this part is parsed when
            // IsDelayLoad is true.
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
            // Seven fields are read by position in alphabetical field order. A column inserted in
            // the file moves every later index.
            string[] tempString = dataRow.Split('\t');
            m_BuffMonsterIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_ImapactList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MonsterIDList = DataProvider.ParseList(tempString[3], int.Parse);
            // The three position lists use float.Parse with the current culture, so their decimal
            // separator must match it.
            m_MonsterPosXList = DataProvider.ParseList(tempString[4], float.Parse);
            m_MonsterPosZList = DataProvider.ParseList(tempString[5], float.Parse);
            m_MonsterRotationList = DataProvider.ParseList(tempString[6], float.Parse);
            mIsInit = true;
            // After this, the getters return cached values without touching the row text.
            dataRow = string.Empty;
        }
    }
}
