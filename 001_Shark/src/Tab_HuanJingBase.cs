using System;

namespace Shark
{
    /// <summary>
    /// One row of the HuanJingBase table (Table/HuanJingBase.txt): column 0 the id, then HuanJingEquip,
    /// UnlockParam, UnlockParamSec, UnlockType.
    /// </summary>
    public class Tab_HuanJingBase : IDataUnit
    {
        /// <summary>
        /// Returns the id parsed in Load, so unlike the other getters it never triggers Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public string HuanJingEquip
        {
            get { if (!mIsInit) Init(); return m_HuanJingEquip; }
        }
        public int UnlockParam
        {
            get { if (!mIsInit) Init(); return m_UnlockParam; }
        }
        public int UnlockParamSec
        {
            get { if (!mIsInit) Init(); return m_UnlockParamSec; }
        }
        public int UnlockType
        {
            get { if (!mIsInit) Init(); return m_UnlockType; }
        }
        private int m_Id;
        private string m_HuanJingEquip;
        private int m_UnlockParam;
        private int m_UnlockParamSec;
        private int m_UnlockType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row with no tab makes IndexOf return -1 and Substring throw. A non-numeric id
            // throws FormatException.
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
            m_HuanJingEquip = tempString[1];
            m_UnlockParam = int.Parse(tempString[2]);
            m_UnlockParamSec = int.Parse(tempString[3]);
            // Last column. int.Parse allows trailing white space, so a line ending in "\r" still
            // parses.
            m_UnlockType = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
