using System;

namespace Shark
{
    /// <summary>
    /// One row of the ClientConfig table (Table/ClientConfig.txt): column 0 the id, then Param,
    /// StringParam.
    /// </summary>
    public class Tab_ClientConfig : IDataUnit
    {
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        public string StringParam
        {
            get { if (!mIsInit) Init(); return m_StringParam; }
        }
        private int m_Id;
        private int m_Param;
        private string m_StringParam;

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
            m_Param = int.Parse(tempString[1]);
            m_StringParam = tempString[2];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
