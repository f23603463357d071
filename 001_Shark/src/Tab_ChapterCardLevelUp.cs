using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ChapterCardLevelUp table (Table/ChapterCardLevelUp.txt): column 0 the id, then
    /// AttrTypeList, AttrValueList, CardID, LevelUpNeedCount.
    /// </summary>
    public class Tab_ChapterCardLevelUp : IDataUnit
    {
        public List<int> AttrTypeList
        {
            get { if (!mIsInit) Init(); return m_AttrTypeList; }
        }
        public List<string> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int CardID
        {
            get { if (!mIsInit) Init(); return m_CardID; }
        }
        public int LevelUpNeedCount
        {
            get { if (!mIsInit) Init(); return m_LevelUpNeedCount; }
        }
        private int m_Id;
        private List<int> m_AttrTypeList;
        private List<string> m_AttrValueList;
        private int m_CardID;
        private int m_LevelUpNeedCount;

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
            // Fields are read by position, and the row needs at least five columns. Any columns
            // beyond index 4 are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AttrTypeList = DataProvider.ParseList(tempString[1], int.Parse);
            // The identity selector keeps each element as its raw text rather than a number.
            m_AttrValueList = DataProvider.ParseList(tempString[2], s => s);
            m_CardID = int.Parse(tempString[3]);
            m_LevelUpNeedCount = int.Parse(tempString[4]);
            // This is set only after every column parses. If one throws, dataRow is kept and
            // mIsInit stays false, so the next property read parses again and throws again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
