using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LingGangStepBase table (Table/LingGangStepBase.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, Exp, Step, UnLockItem, UnLockItemNum.
    /// </summary>
    public class Tab_LingGangStepBase : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int Step
        {
            get { if (!mIsInit) Init(); return m_Step; }
        }
        public int UnLockItem
        {
            get { if (!mIsInit) Init(); return m_UnLockItem; }
        }
        public int UnLockItemNum
        {
            get { if (!mIsInit) Init(); return m_UnLockItemNum; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_Exp;
        private int m_Step;
        private int m_UnLockItem;
        private int m_UnLockItemNum;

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
            // Indices 1 to 6 follow the column order of the file. If the table gains or reorders
            // columns, these indices must change with it.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            // This Exp is an int, unlike the long Exp in LingGangBase. A cell above 2147483647
            // throws OverflowException.
            m_Exp = int.Parse(tempString[3]);
            m_Step = int.Parse(tempString[4]);
            m_UnLockItem = int.Parse(tempString[5]);
            m_UnLockItemNum = int.Parse(tempString[6]);
            // The flag is set last, so a failed parse leaves the row intact and the next read
            // retries.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
