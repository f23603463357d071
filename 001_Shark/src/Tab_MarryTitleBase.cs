using System;

namespace Shark
{
    /// <summary>
    /// One row of the MarryTitleBase table (Table/MarryTitleBase.txt): column 0 the id, then Name,
    /// TargetStep.
    /// </summary>
    public class Tab_MarryTitleBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int TargetStep
        {
            get { if (!mIsInit) Init(); return m_TargetStep; }
        }
        private int m_Id;
        private string m_Name;
        private int m_TargetStep;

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
            m_Name = tempString[1];
            m_TargetStep = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
