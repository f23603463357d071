using System;

namespace Shark
{
    /// <summary>
    /// One row of the CopySceneShop table (Table/CopySceneShop.txt): column 0 the id, then AwardItemId,
    /// ConsumItemId, ConsumNum, IsBind, JieLvl, LevelLimit.
    /// </summary>
    public class Tab_CopySceneShop : IDataUnit
    {
        public int AwardItemId
        {
            get { if (!mIsInit) Init(); return m_AwardItemId; }
        }
        public int ConsumItemId
        {
            get { if (!mIsInit) Init(); return m_ConsumItemId; }
        }
        public int ConsumNum
        {
            get { if (!mIsInit) Init(); return m_ConsumNum; }
        }
        public int IsBind
        {
            get { if (!mIsInit) Init(); return m_IsBind; }
        }
        public int JieLvl
        {
            get { if (!mIsInit) Init(); return m_JieLvl; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        private int m_Id;
        private int m_AwardItemId;
        private int m_ConsumItemId;
        private int m_ConsumNum;
        private int m_IsBind;
        private int m_JieLvl;
        private int m_LevelLimit;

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
            // The row needs at least seven fields, in the order listed above. Extra trailing
            // fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AwardItemId = int.Parse(tempString[1]);
            m_ConsumItemId = int.Parse(tempString[2]);
            m_ConsumNum = int.Parse(tempString[3]);
            // IsBind is read as an integer, not as true/false text, so "TRUE" in this column
            // throws FormatException.
            m_IsBind = int.Parse(tempString[4]);
            m_JieLvl = int.Parse(tempString[5]);
            m_LevelLimit = int.Parse(tempString[6]);
            // Set only after all six parse, so a failing row keeps its text and throws again on
            // the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
