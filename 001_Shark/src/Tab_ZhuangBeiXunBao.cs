using System;

namespace Shark
{
    /// <summary>
    /// One row of the ZhuangBeiXunBao table (Table/ZhuangBeiXunBao.txt): column 0 the id, then
    /// AddRandom, BaseRandom, DropLevel, HighDropBox, HighTime, LowDropBox, LowTime, MenPai.
    /// </summary>
    public class Tab_ZhuangBeiXunBao : IDataUnit
    {
        public int AddRandom
        {
            get { if (!mIsInit) Init(); return m_AddRandom; }
        }
        public int BaseRandom
        {
            get { if (!mIsInit) Init(); return m_BaseRandom; }
        }
        public int DropLevel
        {
            get { if (!mIsInit) Init(); return m_DropLevel; }
        }
        public int HighDropBox
        {
            get { if (!mIsInit) Init(); return m_HighDropBox; }
        }
        public int HighTime
        {
            get { if (!mIsInit) Init(); return m_HighTime; }
        }
        public int LowDropBox
        {
            get { if (!mIsInit) Init(); return m_LowDropBox; }
        }
        public int LowTime
        {
            get { if (!mIsInit) Init(); return m_LowTime; }
        }
        public int MenPai
        {
            get { if (!mIsInit) Init(); return m_MenPai; }
        }
        private int m_Id;
        private int m_AddRandom;
        private int m_BaseRandom;
        private int m_DropLevel;
        private int m_HighDropBox;
        private int m_HighTime;
        private int m_LowDropBox;
        private int m_LowTime;
        private int m_MenPai;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, for "3\t..." the string "3". A row with no
            // tab throws from Substring.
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
            // The row needs at least nine tab-separated fields. Columns past index 8 are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AddRandom = int.Parse(tempString[1]);
            m_BaseRandom = int.Parse(tempString[2]);
            m_DropLevel = int.Parse(tempString[3]);
            // HighDropBox and HighTime are columns 4 and 5, and LowDropBox and LowTime are 6 and
            // 7. A cell in the wrong column parses silently as long as it holds an int.
            m_HighDropBox = int.Parse(tempString[4]);
            m_HighTime = int.Parse(tempString[5]);
            m_LowDropBox = int.Parse(tempString[6]);
            m_LowTime = int.Parse(tempString[7]);
            m_MenPai = int.Parse(tempString[8]);
            // The flag goes up before the row is cleared. Running Init after the clear would split
            // an empty string and fail at index 1.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
