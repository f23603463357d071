using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GroupPoint table (Table/GroupPoint.txt): column 0 the id, then Area, CharModelID,
    /// DelDict, IsDelete, IsOnlyClient, LimitDict, LimitIndex, LimitNum, LimitType, LiveTime,
    /// ParamList, ProgressBase, RespawnTime, Type, subtype.
    /// </summary>
    public class Tab_GroupPoint : IDataUnit
    {
        /// <summary>
        /// Id does not call Init, so lookups by id leave the other columns unparsed.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int Area
        {
            get { if (!mIsInit) Init(); return m_Area; }
        }
        public int CharModelID
        {
            get { if (!mIsInit) Init(); return m_CharModelID; }
        }
        public int DelDict
        {
            get { if (!mIsInit) Init(); return m_DelDict; }
        }
        public bool IsDelete
        {
            get { if (!mIsInit) Init(); return m_IsDelete; }
        }
        public bool IsOnlyClient
        {
            get { if (!mIsInit) Init(); return m_IsOnlyClient; }
        }
        public int LimitDict
        {
            get { if (!mIsInit) Init(); return m_LimitDict; }
        }
        public int LimitIndex
        {
            get { if (!mIsInit) Init(); return m_LimitIndex; }
        }
        public int LimitNum
        {
            get { if (!mIsInit) Init(); return m_LimitNum; }
        }
        public int LimitType
        {
            get { if (!mIsInit) Init(); return m_LimitType; }
        }
        public int LiveTime
        {
            get { if (!mIsInit) Init(); return m_LiveTime; }
        }
        public List<int> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public int ProgressBase
        {
            get { if (!mIsInit) Init(); return m_ProgressBase; }
        }
        public int RespawnTime
        {
            get { if (!mIsInit) Init(); return m_RespawnTime; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int subtype
        {
            get { if (!mIsInit) Init(); return m_subtype; }
        }
        private int m_Id;
        private int m_Area;
        private int m_CharModelID;
        private int m_DelDict;
        private bool m_IsDelete;
        private bool m_IsOnlyClient;
        private int m_LimitDict;
        private int m_LimitIndex;
        private int m_LimitNum;
        private int m_LimitType;
        private int m_LiveTime;
        private List<int> m_ParamList;
        private int m_ProgressBase;
        private int m_RespawnTime;
        private int m_Type;
        private int m_subtype;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. "42\t..." gives 42, and a row with no tab
            // throws.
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
            // The indices follow the field names in ordinal order, which is why subtype comes last
            // at index 15: lowercase sorts after every uppercase name. The row needs at least 16
            // fields.
            string[] tempString = dataRow.Split('\t');
            m_Area = int.Parse(tempString[1]);
            m_CharModelID = int.Parse(tempString[2]);
            m_DelDict = int.Parse(tempString[3]);
            // Both flags are true only for "true" in any letter case. "1", "yes" or an empty cell
            // give false.
            m_IsDelete = tempString[4].ToUpper().Equals("TRUE");
            m_IsOnlyClient = tempString[5].ToUpper().Equals("TRUE");
            m_LimitDict = int.Parse(tempString[6]);
            m_LimitIndex = int.Parse(tempString[7]);
            m_LimitNum = int.Parse(tempString[8]);
            m_LimitType = int.Parse(tempString[9]);
            m_LiveTime = int.Parse(tempString[10]);
            // ParamList is the only list column in this row. All other columns are single ints and
            // throw on empty text.
            m_ParamList = DataProvider.ParseList(tempString[11], int.Parse);
            m_ProgressBase = int.Parse(tempString[12]);
            m_RespawnTime = int.Parse(tempString[13]);
            m_Type = int.Parse(tempString[14]);
            m_subtype = int.Parse(tempString[15]);
            // If any earlier Parse throws, this line is skipped and the flag stays false, so the
            // next read reparses the stored row and throws again.
            mIsInit = true;
            // Clearing depends on the flag above. With an empty row, Init would fail at index 1.
            dataRow = string.Empty;
        }
    }
}
