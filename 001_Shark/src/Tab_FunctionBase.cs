using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the FunctionBase table (Table/FunctionBase.txt): column 0 the id, then
    /// IsWorldEnabled, SubFunctionList, UnlockParam, UnlockType.
    /// </summary>
    public class Tab_FunctionBase : IDataUnit
    {
        /// <summary>
        /// ID bypasses Init, so it is available in delay mode without parsing the other columns.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public bool IsWorldEnabled
        {
            get { if (!mIsInit) Init(); return m_IsWorldEnabled; }
        }
        public List<int> SubFunctionList
        {
            get { if (!mIsInit) Init(); return m_SubFunctionList; }
        }
        public int UnlockParam
        {
            get { if (!mIsInit) Init(); return m_UnlockParam; }
        }
        public int UnlockType
        {
            get { if (!mIsInit) Init(); return m_UnlockType; }
        }
        private int m_Id;
        private bool m_IsWorldEnabled;
        private List<int> m_SubFunctionList;
        private int m_UnlockParam;
        private int m_UnlockType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab throws here. For "7\t..." the id is 7.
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
            // Only "true" in any letter case gives true. Anything else, an empty cell included, is
            // false.
            m_IsWorldEnabled = tempString[1].ToUpper().Equals("TRUE");
            m_SubFunctionList = DataProvider.ParseList(tempString[2], int.Parse);
            m_UnlockParam = int.Parse(tempString[3]);
            m_UnlockType = int.Parse(tempString[4]);
            // If any column above throws, the flag stays false and the row is kept for the next
            // attempt.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
