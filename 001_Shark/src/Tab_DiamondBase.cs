using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the DiamondBase table (Table/DiamondBase.txt): column 0 the id, then AttributeIDList,
    /// AttributeValueList, DiamondLevel, IsOpen, MoneyConsume, MountType, SetType.
    /// </summary>
    public class Tab_DiamondBase : IDataUnit
    {
        public int Id
        {
            // Reading Id never triggers Init, because Load has already parsed column 0.
            get { return m_Id; }
        }
        public List<int> AttributeIDList
        {
            get { if (!mIsInit) Init(); return m_AttributeIDList; }
        }
        public List<float> AttributeValueList
        {
            get { if (!mIsInit) Init(); return m_AttributeValueList; }
        }
        public int DiamondLevel
        {
            get { if (!mIsInit) Init(); return m_DiamondLevel; }
        }
        public bool IsOpen
        {
            get { if (!mIsInit) Init(); return m_IsOpen; }
        }
        public long MoneyConsume
        {
            get { if (!mIsInit) Init(); return m_MoneyConsume; }
        }
        public int MountType
        {
            get { if (!mIsInit) Init(); return m_MountType; }
        }
        public int SetType
        {
            get { if (!mIsInit) Init(); return m_SetType; }
        }
        private int m_Id;
        private List<int> m_AttributeIDList;
        private List<float> m_AttributeValueList;
        private int m_DiamondLevel;
        private bool m_IsOpen;
        private long m_MoneyConsume;
        private int m_MountType;
        private int m_SetType;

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
            // This row needs eight fields (indices 0 to 7). Columns follow field names
            // alphabetically, with IsOpen at 4.
            string[] tempString = dataRow.Split('\t');
            m_AttributeIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttributeValueList = DataProvider.ParseList(tempString[2], float.Parse);
            m_DiamondLevel = int.Parse(tempString[3]);
            // The comparison ignores case, so "true" and "True" both count. Any other text,
            // including "1" or an empty cell, gives false without throwing.
            m_IsOpen = tempString[4].ToUpper().Equals("TRUE");
            // Parsed as long, so a cost above int.MaxValue (2147483647) still loads.
            m_MoneyConsume = long.Parse(tempString[5]);
            m_MountType = int.Parse(tempString[6]);
            m_SetType = int.Parse(tempString[7]);
            // Marked done only after the last column parses.
            mIsInit = true;
            // The row text is freed once every field holds its parsed value.
            dataRow = string.Empty;
        }
    }
}
