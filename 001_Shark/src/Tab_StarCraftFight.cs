using System;

namespace Shark
{
    /// <summary>
    /// One row of the StarCraftFight table (Table/StarCraftFight.txt): column 0 the id, then CopyScene,
    /// CrossWorldLv, MonsterLv, Power, StarType.
    /// </summary>
    public class Tab_StarCraftFight : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int CopyScene
        {
            get { if (!mIsInit) Init(); return m_CopyScene; }
        }
        public int CrossWorldLv
        {
            get { if (!mIsInit) Init(); return m_CrossWorldLv; }
        }
        public int MonsterLv
        {
            get { if (!mIsInit) Init(); return m_MonsterLv; }
        }
        /// <summary>
        /// Power is returned as the raw cell text, not a number. Any content, including an empty
        /// cell, is accepted.
        /// </summary>
        public string Power
        {
            get { if (!mIsInit) Init(); return m_Power; }
        }
        public int StarType
        {
            get { if (!mIsInit) Init(); return m_StarType; }
        }
        private int m_Id;
        private int m_CopyScene;
        private int m_CrossWorldLv;
        private int m_MonsterLv;
        private string m_Power;
        private int m_StarType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "7\t..." that is "7". A row with no tab
            // makes Substring throw.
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
        /// Columns 1 to 5 are read by fixed index. Only Power (column 4) skips parsing, so the
        /// other four must hold valid integers.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_CopyScene = int.Parse(tempString[1]);
            m_CrossWorldLv = int.Parse(tempString[2]);
            m_MonsterLv = int.Parse(tempString[3]);
            m_Power = tempString[4];
            m_StarType = int.Parse(tempString[5]);
            mIsInit = true;
            // The text is cleared only after mIsInit is set. A failed parse keeps it, so the next
            // read throws again.
            dataRow = string.Empty;
        }
    }
}
