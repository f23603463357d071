using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShenQiRenZhuType table (Table/ShenQiRenZhuType.txt): column 0 the id, then
    /// GoalNum, GoalType, Param, RewaredId, RewaredNum.
    /// </summary>
    public class Tab_ShenQiRenZhuType : IDataUnit
    {
        /// <summary>
        /// Reads m_Id directly, so it never triggers Init. It returns the same value as GetId.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int GoalNum
        {
            get { if (!mIsInit) Init(); return m_GoalNum; }
        }
        public int GoalType
        {
            get { if (!mIsInit) Init(); return m_GoalType; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        public int RewaredId
        {
            get { if (!mIsInit) Init(); return m_RewaredId; }
        }
        public int RewaredNum
        {
            get { if (!mIsInit) Init(); return m_RewaredNum; }
        }
        private int m_Id;
        private int m_GoalNum;
        private int m_GoalType;
        private int m_Param;
        private int m_RewaredId;
        private int m_RewaredNum;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is parsed eagerly in both modes, so ID and GetId work before any other column
            // is read.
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
            // All five remaining columns must be whole numbers. int.Parse throws on an empty cell
            // or on a decimal such as "1.5".
            string[] tempString = dataRow.Split('\t');
            m_GoalNum = int.Parse(tempString[1]);
            m_GoalType = int.Parse(tempString[2]);
            m_Param = int.Parse(tempString[3]);
            m_RewaredId = int.Parse(tempString[4]);
            m_RewaredNum = int.Parse(tempString[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
