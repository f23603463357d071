using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LingBaoBase table (Table/LingBaoBase.txt): column 0 the id, then AttrIdList,
    /// AttrValueList, Name, Type, UnlockParam, UnlockParamSec, UnlockType.
    /// </summary>
    public class Tab_LingBaoBase : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<float> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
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
        /// <summary>
        /// No ID property; use GetId() for the id.
        /// </summary>
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<float> m_AttrValueList;
        private string m_Name;
        private int m_Type;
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
            // Eager id parse. A row with no tab makes Substring throw.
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
            // Eight fields are needed, the id plus seven.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            // The values use float.Parse under the current culture. Their count is not compared
            // with AttrIdList.
            m_AttrValueList = DataProvider.ParseList(tempString[2], float.Parse);
            // Name is stored exactly as split; an empty field gives an empty string.
            m_Name = tempString[3];
            m_Type = int.Parse(tempString[4]);
            m_UnlockParam = int.Parse(tempString[5]);
            m_UnlockParamSec = int.Parse(tempString[6]);
            m_UnlockType = int.Parse(tempString[7]);
            // Set only once every field has parsed, so a failing row is never marked loaded.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
