using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TaoZhuangBase table (Table/TaoZhuangBase.txt): column 0 the id, then ItemIdList,
    /// MenPaiClothesList, MenPaiHairList, MenPaiWeaponList.
    /// </summary>
    public class Tab_TaoZhuangBase : IDataUnit
    {
        /// <summary>
        /// ID reads the field set in Load and never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public List<int> MenPaiClothesList
        {
            get { if (!mIsInit) Init(); return m_MenPaiClothesList; }
        }
        public List<int> MenPaiHairList
        {
            get { if (!mIsInit) Init(); return m_MenPaiHairList; }
        }
        public List<int> MenPaiWeaponList
        {
            get { if (!mIsInit) Init(); return m_MenPaiWeaponList; }
        }
        private int m_Id;
        private List<int> m_ItemIdList;
        private List<int> m_MenPaiClothesList;
        private List<int> m_MenPaiHairList;
        private List<int> m_MenPaiWeaponList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without one throws here even in delay
            // mode.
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
            // Four list columns follow the id in the summary's order. Adding a column shifts every
            // later index.
            string[] tempString = dataRow.Split('\t');
            m_ItemIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_MenPaiClothesList = DataProvider.ParseList(tempString[2], int.Parse);
            m_MenPaiHairList = DataProvider.ParseList(tempString[3], int.Parse);
            m_MenPaiWeaponList = DataProvider.ParseList(tempString[4], int.Parse);
            mIsInit = true;
            // Clearing the row must follow setting the flag. A second Init on an empty row would
            // find no column 1.
            dataRow = string.Empty;
        }
    }
}
