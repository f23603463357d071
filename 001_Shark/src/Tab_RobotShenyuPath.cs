using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RobotShenyuPath table (Table/RobotShenyuPath.txt): column 0 the id, then
    /// PositionXList, PositionZList.
    /// </summary>
    public class Tab_RobotShenyuPath : IDataUnit
    {
        public List<float> PositionXList
        {
            get { if (!mIsInit) Init(); return m_PositionXList; }
        }
        public List<float> PositionZList
        {
            get { if (!mIsInit) Init(); return m_PositionZList; }
        }
        private int m_Id;
        private List<float> m_PositionXList;
        private List<float> m_PositionZList;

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
            m_PositionXList = DataProvider.ParseList(tempString[1], float.Parse);
            m_PositionZList = DataProvider.ParseList(tempString[2], float.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
