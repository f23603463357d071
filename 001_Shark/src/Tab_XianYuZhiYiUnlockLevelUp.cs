using System;

namespace Shark
{
    /// <summary>
    /// One row of the XianYuZhiYiUnlockLevelUp table (Table/XianYuZhiYiUnlockLevelUp.txt): column 0 the
    /// id, then AttrId, AttrValue, UnlockItemId, UnlockItemNum.
    /// </summary>
    public class Tab_XianYuZhiYiUnlockLevelUp : IDataUnit
    {
        public int AttrId
        {
            get { if (!mIsInit) Init(); return m_AttrId; }
        }
        public int AttrValue
        {
            get { if (!mIsInit) Init(); return m_AttrValue; }
        }
        public int UnlockItemId
        {
            get { if (!mIsInit) Init(); return m_UnlockItemId; }
        }
        public int UnlockItemNum
        {
            get { if (!mIsInit) Init(); return m_UnlockItemNum; }
        }
        private int m_Id;
        private int m_AttrId;
        private int m_AttrValue;
        private int m_UnlockItemId;
        private int m_UnlockItemNum;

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
            string[] tempString = dataRow.Split('\t');
            m_AttrId = int.Parse(tempString[1]);
            m_AttrValue = int.Parse(tempString[2]);
            m_UnlockItemId = int.Parse(tempString[3]);
            m_UnlockItemNum = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
