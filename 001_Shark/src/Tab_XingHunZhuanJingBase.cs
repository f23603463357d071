using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XingHunZhuanJingBase table (Table/XingHunZhuanJingBase.txt): column 0 the id,
    /// then ImpactId, MaxLevel, MenPai, PassiveSkillId, Position, SkillId, UnLockIdList, UnLockType,
    /// UnLockValueList.
    /// </summary>
    public class Tab_XingHunZhuanJingBase : IDataUnit
    {
        /// <summary>
        /// The first read of any of these properties parses all ten columns at once; later reads
        /// return the cached values.
        /// </summary>
        public int ImpactId
        {
            get { if (!mIsInit) Init(); return m_ImpactId; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
        }
        public int MenPai
        {
            get { if (!mIsInit) Init(); return m_MenPai; }
        }
        public int PassiveSkillId
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillId; }
        }
        public int Position
        {
            get { if (!mIsInit) Init(); return m_Position; }
        }
        public int SkillId
        {
            get { if (!mIsInit) Init(); return m_SkillId; }
        }
        public List<int> UnLockIdList
        {
            get { if (!mIsInit) Init(); return m_UnLockIdList; }
        }
        public int UnLockType
        {
            get { if (!mIsInit) Init(); return m_UnLockType; }
        }
        public List<int> UnLockValueList
        {
            get { if (!mIsInit) Init(); return m_UnLockValueList; }
        }
        private int m_Id;
        private int m_ImpactId;
        private int m_MaxLevel;
        private int m_MenPai;
        private int m_PassiveSkillId;
        private int m_Position;
        private int m_SkillId;
        private List<int> m_UnLockIdList;
        private int m_UnLockType;
        private List<int> m_UnLockValueList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row beginning "3002\t" gives IndexOf 4, so "3002" is parsed as the id.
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
            // Ten cells are needed (indices 0 to 9); fewer throw IndexOutOfRangeException, while
            // extra cells are ignored.
            string[] tempString = dataRow.Split('\t');
            m_ImpactId = int.Parse(tempString[1]);
            m_MaxLevel = int.Parse(tempString[2]);
            m_MenPai = int.Parse(tempString[3]);
            m_PassiveSkillId = int.Parse(tempString[4]);
            m_Position = int.Parse(tempString[5]);
            m_SkillId = int.Parse(tempString[6]);
            // UnLockIdList and UnLockValueList come from separate cells; no length match between
            // them is enforced here.
            m_UnLockIdList = DataProvider.ParseList(tempString[7], int.Parse);
            m_UnLockType = int.Parse(tempString[8]);
            m_UnLockValueList = DataProvider.ParseList(tempString[9], int.Parse);
            // Set after all parses succeed, so a failure leaves the row unparsed and each later
            // read throws again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
