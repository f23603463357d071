using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHXianYuShengHuiAward table (Table/SYHXianYuShengHuiAward.txt): column 0 the id,
    /// then AwardIdex, LevelLimit, Parm, ParmSec, XianYuId.
    /// </summary>
    public class Tab_SYHXianYuShengHuiAward : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int AwardIdex
        {
            get { if (!mIsInit) Init(); return m_AwardIdex; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int Parm
        {
            get { if (!mIsInit) Init(); return m_Parm; }
        }
        public int ParmSec
        {
            get { if (!mIsInit) Init(); return m_ParmSec; }
        }
        public int XianYuId
        {
            get { if (!mIsInit) Init(); return m_XianYuId; }
        }
        private int m_Id;
        private int m_AwardIdex;
        private int m_LevelLimit;
        private int m_Parm;
        private int m_ParmSec;
        private int m_XianYuId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // ID comes from the text before the first tab. A row lacking one throws
            // ArgumentOutOfRangeException.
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
            // Six fields are needed. A shorter row throws IndexOutOfRangeException on first read;
            // extra fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_AwardIdex = int.Parse(tempString[1]);
            m_LevelLimit = int.Parse(tempString[2]);
            m_Parm = int.Parse(tempString[3]);
            m_ParmSec = int.Parse(tempString[4]);
            m_XianYuId = int.Parse(tempString[5]);
            // Clearing dataRow after setting the flag frees the text. Init must not run again,
            // since an empty row splits into one field.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
