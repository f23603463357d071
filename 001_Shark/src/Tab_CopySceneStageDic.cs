using System;

namespace Shark
{
    /// <summary>
    /// One row of the CopySceneStageDic table (Table/CopySceneStageDic.txt): column 0 the id, then
    /// DicNum, Tips1Num.
    /// </summary>
    public class Tab_CopySceneStageDic : IDataUnit
    {
        public int DicNum
        {
            get { if (!mIsInit) Init(); return m_DicNum; }
        }
        public int Tips1Num
        {
            get { if (!mIsInit) Init(); return m_Tips1Num; }
        }
        private int m_Id;
        private int m_DicNum;
        private int m_Tips1Num;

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
            m_DicNum = int.Parse(tempString[1]);
            m_Tips1Num = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
