using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHTianXingBaoGe table (Table/SYHTianXingBaoGe.txt): column 0 the id, then
    /// AddNum, HighDropBoxId, JianBaoCountList, LevelLimit, LowDropBoxId, Param, ThreeDropBox,
    /// VipCoefficientList, VipLimit.
    /// </summary>
    public class Tab_SYHTianXingBaoGe : IDataUnit
    {
        /// <summary>
        /// Reads m_Id directly, so it never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int AddNum
        {
            get { if (!mIsInit) Init(); return m_AddNum; }
        }
        public int HighDropBoxId
        {
            get { if (!mIsInit) Init(); return m_HighDropBoxId; }
        }
        public List<int> JianBaoCountList
        {
            get { if (!mIsInit) Init(); return m_JianBaoCountList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int LowDropBoxId
        {
            get { if (!mIsInit) Init(); return m_LowDropBoxId; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        public int ThreeDropBox
        {
            get { if (!mIsInit) Init(); return m_ThreeDropBox; }
        }
        public List<int> VipCoefficientList
        {
            get { if (!mIsInit) Init(); return m_VipCoefficientList; }
        }
        public int VipLimit
        {
            get { if (!mIsInit) Init(); return m_VipLimit; }
        }
        private int m_Id;
        private int m_AddNum;
        private int m_HighDropBoxId;
        private List<int> m_JianBaoCountList;
        private int m_LevelLimit;
        private int m_LowDropBoxId;
        private int m_Param;
        private int m_ThreeDropBox;
        private List<int> m_VipCoefficientList;
        private int m_VipLimit;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 must end at a tab; an IndexOf of -1 makes Substring throw. "7\t..." gives
            // index 1 and id 7.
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
            // Needs ten fields, indices 0 to 9. Extra fields are ignored; a short row throws on
            // first read.
            string[] tempString = dataRow.Split('\t');
            m_AddNum = int.Parse(tempString[1]);
            m_HighDropBoxId = int.Parse(tempString[2]);
            // Both list columns go through DataProvider.ParseList with int.Parse passed in. The
            // getters hand out these same list objects.
            m_JianBaoCountList = DataProvider.ParseList(tempString[3], int.Parse);
            m_LevelLimit = int.Parse(tempString[4]);
            m_LowDropBoxId = int.Parse(tempString[5]);
            m_Param = int.Parse(tempString[6]);
            m_ThreeDropBox = int.Parse(tempString[7]);
            m_VipCoefficientList = DataProvider.ParseList(tempString[8], int.Parse);
            m_VipLimit = int.Parse(tempString[9]);
            // mIsInit is set only after every parse succeeds, and dataRow is cleared only after
            // that, so Init never reads an emptied row.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
