using System;

namespace Shark
{
    /// <summary>
    /// One row of the SkillBase table (Table/SkillBase.txt): column 0 the id, then IsMove, IsMoveBreak,
    /// IsSkillBreak, IsTargetDieBreak, LevelUpID, SkillClass, TargetType.
    /// </summary>
    public class Tab_SkillBase : IDataUnit
    {
        /// <summary>
        /// Reads the field directly without calling Init, since Load always parses the id. Reading
        /// the id never parses the other columns.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int IsMove
        {
            get { if (!mIsInit) Init(); return m_IsMove; }
        }
        public int IsMoveBreak
        {
            get { if (!mIsInit) Init(); return m_IsMoveBreak; }
        }
        public int IsSkillBreak
        {
            get { if (!mIsInit) Init(); return m_IsSkillBreak; }
        }
        public int IsTargetDieBreak
        {
            get { if (!mIsInit) Init(); return m_IsTargetDieBreak; }
        }
        public int LevelUpID
        {
            get { if (!mIsInit) Init(); return m_LevelUpID; }
        }
        public int SkillClass
        {
            get { if (!mIsInit) Init(); return m_SkillClass; }
        }
        public int TargetType
        {
            get { if (!mIsInit) Init(); return m_TargetType; }
        }
        private int m_Id;
        private int m_IsMove;
        private int m_IsMoveBreak;
        private int m_IsSkillBreak;
        private int m_IsTargetDieBreak;
        private int m_LevelUpID;
        private int m_SkillClass;
        private int m_TargetType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "1001\t1\t0" IndexOf gives 4, so
            // Substring(0, 4) is "1001". A row with no tab makes Substring throw.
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

        /// <summary>
        /// Columns are read by fixed index 1 to 7. Extra columns are ignored; too few throw
        /// IndexOutOfRangeException. mIsInit is set only after every parse succeeds, so a row that
        /// fails keeps its text and throws again on the next read.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_IsMove = int.Parse(tempString[1]);
            m_IsMoveBreak = int.Parse(tempString[2]);
            m_IsSkillBreak = int.Parse(tempString[3]);
            m_IsTargetDieBreak = int.Parse(tempString[4]);
            m_LevelUpID = int.Parse(tempString[5]);
            m_SkillClass = int.Parse(tempString[6]);
            m_TargetType = int.Parse(tempString[7]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
