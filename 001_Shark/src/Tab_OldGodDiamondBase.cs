using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the OldGodDiamondBase table (Table/OldGodDiamondBase.txt): column 0 the id, then
    /// BaseAttrIdList, BaseAttrValueList, Decompose, GodId, IsBind, Name, Quality, Step, SuitId,
    /// SystemRemind, Type.
    /// </summary>
    public class Tab_OldGodDiamondBase : IDataUnit
    {
        /// <summary>
        /// ID returns the same value as GetId and never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        /// <summary>
        /// The getter returns the stored list itself, so caller changes reach every later reader.
        /// </summary>
        public List<int> BaseAttrIdList
        {
            get { if (!mIsInit) Init(); return m_BaseAttrIdList; }
        }
        public List<int> BaseAttrValueList
        {
            get { if (!mIsInit) Init(); return m_BaseAttrValueList; }
        }
        public int Decompose
        {
            get { if (!mIsInit) Init(); return m_Decompose; }
        }
        public int GodId
        {
            get { if (!mIsInit) Init(); return m_GodId; }
        }
        public bool IsBind
        {
            get { if (!mIsInit) Init(); return m_IsBind; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int Step
        {
            get { if (!mIsInit) Init(); return m_Step; }
        }
        public int SuitId
        {
            get { if (!mIsInit) Init(); return m_SuitId; }
        }
        public int SystemRemind
        {
            get { if (!mIsInit) Init(); return m_SystemRemind; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private List<int> m_BaseAttrIdList;
        private List<int> m_BaseAttrValueList;
        private int m_Decompose;
        private int m_GodId;
        private bool m_IsBind;
        private string m_Name;
        private int m_Quality;
        private int m_Step;
        private int m_SuitId;
        private int m_SystemRemind;
        private int m_Type;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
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
            // The row needs at least twelve columns, indexes 0 to 11. Fewer columns throw
            // IndexOutOfRangeException, and reordering the file's columns shifts every field after
            // the change.
            string[] tempString = dataRow.Split('\t');
            m_BaseAttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            // The id list and the value list are parsed separately, and nothing here checks that
            // they have the same length.
            m_BaseAttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Decompose = int.Parse(tempString[3]);
            m_GodId = int.Parse(tempString[4]);
            // Only "true" in any letter case gives true. "1" or an empty cell gives false.
            m_IsBind = tempString[5].ToUpper().Equals("TRUE");
            // The text is stored as-is. An empty cell gives an empty string, not null.
            m_Name = tempString[6];
            m_Quality = int.Parse(tempString[7]);
            m_Step = int.Parse(tempString[8]);
            m_SuitId = int.Parse(tempString[9]);
            m_SystemRemind = int.Parse(tempString[10]);
            m_Type = int.Parse(tempString[11]);
            // Set only after all eleven columns have parsed, so a failed row stays unparsed and is
            // retried on the next read.
            mIsInit = true;
            // Frees the row text. Init must not run again, because an empty row has no column 1.
            dataRow = string.Empty;
        }
    }
}
