using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ActWanGuPropLevelBase table (Table/ActWanGuPropLevelBase.txt): column 0 the id,
    /// then ActWanGuId, Exp, Level, LevelLimitList, LevelRewardList, QuickItemCount.
    /// </summary>
    public class Tab_ActWanGuPropLevelBase : IDataUnit
    {
        /// <summary>
        /// Reads only m_Id, so it is valid right after Load even in delay mode.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int ActWanGuId
        {
            get { if (!mIsInit) Init(); return m_ActWanGuId; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int Level
        {
            get { if (!mIsInit) Init(); return m_Level; }
        }
        /// <summary>
        /// LevelLimitList and LevelRewardList are shared with callers, not copied. Modifying one
        /// alters what later reads of this row return.
        /// </summary>
        public List<int> LevelLimitList
        {
            get { if (!mIsInit) Init(); return m_LevelLimitList; }
        }
        public List<int> LevelRewardList
        {
            get { if (!mIsInit) Init(); return m_LevelRewardList; }
        }
        public int QuickItemCount
        {
            get { if (!mIsInit) Init(); return m_QuickItemCount; }
        }
        private int m_Id;
        private int m_ActWanGuId;
        private int m_Exp;
        private int m_Level;
        private List<int> m_LevelLimitList;
        private List<int> m_LevelRewardList;
        private int m_QuickItemCount;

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
            // Needs at least seven tab-separated fields. A shorter row throws
            // IndexOutOfRangeException in Init, which in delay mode happens on the first getter
            // call.
            string[] tempString = dataRow.Split('\t');
            m_ActWanGuId = int.Parse(tempString[1]);
            m_Exp = int.Parse(tempString[2]);
            m_Level = int.Parse(tempString[3]);
            m_LevelLimitList = DataProvider.ParseList(tempString[4], int.Parse);
            m_LevelRewardList = DataProvider.ParseList(tempString[5], int.Parse);
            m_QuickItemCount = int.Parse(tempString[6]);
            mIsInit = true;
            // Freed only after mIsInit is true, so a later getter never splits the empty row
            // again.
            dataRow = string.Empty;
        }
    }
}
