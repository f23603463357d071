using System;

namespace Shark
{
    /// <summary>
    /// One row of the EquipFuLingLevelUp table (Table/EquipFuLingLevelUp.txt): column 0 the id, then
    /// AttrValue, MoneyNum, MoneyType, UnLockType, UnlockId.
    /// </summary>
    public class Tab_EquipFuLingLevelUp : IDataUnit
    {
        public float AttrValue
        {
            get { if (!mIsInit) Init(); return m_AttrValue; }
        }
        public long MoneyNum
        {
            get { if (!mIsInit) Init(); return m_MoneyNum; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        public int UnLockType
        {
            get { if (!mIsInit) Init(); return m_UnLockType; }
        }
        public int UnlockId
        {
            get { if (!mIsInit) Init(); return m_UnlockId; }
        }
        private int m_Id;
        private float m_AttrValue;
        private long m_MoneyNum;
        private int m_MoneyType;
        private int m_UnLockType;
        private int m_UnlockId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, so every row needs at least one tab. With
            // none, IndexOf returns -1 and Substring throws.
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
            // float.Parse with no format provider reads the decimal separator from the current
            // culture.
            m_AttrValue = float.Parse(tempString[1]);
            m_MoneyNum = long.Parse(tempString[2]);
            m_MoneyType = int.Parse(tempString[3]);
            m_UnLockType = int.Parse(tempString[4]);
            m_UnlockId = int.Parse(tempString[5]);
            // The flag is set before the row is dropped. A rerun on the empty string would get a
            // single field from Split, and index 1 would throw.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
