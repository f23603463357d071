using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XianYuZhiYiLevelUp table (Table/XianYuZhiYiLevelUp.txt): column 0 the id, then
    /// AttrAddition, AttrIdList, AttrValueList, CostCardScore, CostMoneyNum, CostMoneyType.
    /// </summary>
    public class Tab_XianYuZhiYiLevelUp : IDataUnit
    {
        public int AttrAddition
        {
            get { if (!mIsInit) Init(); return m_AttrAddition; }
        }
        /// <summary>
        /// The same list instance is returned on every read, so a caller that changes it changes
        /// this row for all later readers.
        /// </summary>
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<float> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int CostCardScore
        {
            get { if (!mIsInit) Init(); return m_CostCardScore; }
        }
        public int CostMoneyNum
        {
            get { if (!mIsInit) Init(); return m_CostMoneyNum; }
        }
        public int CostMoneyType
        {
            get { if (!mIsInit) Init(); return m_CostMoneyType; }
        }
        private int m_Id;
        private int m_AttrAddition;
        private List<int> m_AttrIdList;
        private List<float> m_AttrValueList;
        private int m_CostCardScore;
        private int m_CostMoneyNum;
        private int m_CostMoneyType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // In non-delay mode, a bad id or column throws from Load itself.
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
            // Column positions are fixed: inserting a column in the file shifts every later index,
            // and the indices here must be changed to match.
            string[] tempString = dataRow.Split('\t');
            m_AttrAddition = int.Parse(tempString[1]);
            m_AttrIdList = DataProvider.ParseList(tempString[2], int.Parse);
            // Unlike the other lists here, these values are floats; float.Parse follows the
            // current culture's decimal separator.
            m_AttrValueList = DataProvider.ParseList(tempString[3], float.Parse);
            m_CostCardScore = int.Parse(tempString[4]);
            m_CostMoneyNum = int.Parse(tempString[5]);
            m_CostMoneyType = int.Parse(tempString[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
