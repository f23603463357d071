using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the PeiShiCompoundBase table (Table/PeiShiCompoundBase.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, AvatarExp, DurationTime, RequireIDList, RequireNumList, Type,
    /// UnLockItemId.
    /// </summary>
    public class Tab_PeiShiCompoundBase : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int AvatarExp
        {
            get { if (!mIsInit) Init(); return m_AvatarExp; }
        }
        /// <summary>
        /// A long, so column 4 may exceed int.MaxValue (2,147,483,647) without overflowing.
        /// </summary>
        public long DurationTime
        {
            get { if (!mIsInit) Init(); return m_DurationTime; }
        }
        public List<int> RequireIDList
        {
            get { if (!mIsInit) Init(); return m_RequireIDList; }
        }
        public List<int> RequireNumList
        {
            get { if (!mIsInit) Init(); return m_RequireNumList; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int UnLockItemId
        {
            get { if (!mIsInit) Init(); return m_UnLockItemId; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_AvatarExp;
        private long m_DurationTime;
        private List<int> m_RequireIDList;
        private List<int> m_RequireNumList;
        private int m_Type;
        private int m_UnLockItemId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, e.g. "9\t..." gives 9. It is parsed even in
            // delay mode.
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
            // Nine cells are needed, indexes 0 to 8. Empty cells keep their place, so indexes stay
            // aligned with columns.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_AvatarExp = int.Parse(tempString[3]);
            m_DurationTime = long.Parse(tempString[4]);
            // RequireIDList and RequireNumList are parsed from separate cells, and their lengths
            // are not compared here.
            m_RequireIDList = DataProvider.ParseList(tempString[5], int.Parse);
            m_RequireNumList = DataProvider.ParseList(tempString[6], int.Parse);
            m_Type = int.Parse(tempString[7]);
            m_UnLockItemId = int.Parse(tempString[8]);
            // Set only after every cell parses, so a failure leaves dataRow for the next read to
            // retry.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
