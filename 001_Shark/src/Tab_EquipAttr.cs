using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the EquipAttr table (Table/EquipAttr.txt): column 0 the id, then Attribute0ID,
    /// Attribute0Value, Attribute1ID, Attribute1Value, Attribute2ID, Attribute2Value, Attribute3ID,
    /// Attribute3Value, Attribute4ID, Attribute4Value, BaseAttrPercent, Component, FenJieCount,
    /// IsShenZhuang, IsXuanJiEquip, JieLvl, ModelId, PassiveSkillIdList, RMBAttribute,
    /// SpecialAttrPercent, StarCount.
    /// </summary>
    public class Tab_EquipAttr : IDataUnit
    {
        public int Id
        {
            // Id comes straight from Load and never triggers Init.
            get { return m_Id; }
        }
        public int Attribute0ID
        {
            get { if (!mIsInit) Init(); return m_Attribute0ID; }
        }
        public int Attribute0Value
        {
            get { if (!mIsInit) Init(); return m_Attribute0Value; }
        }
        public int Attribute1ID
        {
            get { if (!mIsInit) Init(); return m_Attribute1ID; }
        }
        public int Attribute1Value
        {
            get { if (!mIsInit) Init(); return m_Attribute1Value; }
        }
        public int Attribute2ID
        {
            get { if (!mIsInit) Init(); return m_Attribute2ID; }
        }
        public int Attribute2Value
        {
            get { if (!mIsInit) Init(); return m_Attribute2Value; }
        }
        public int Attribute3ID
        {
            get { if (!mIsInit) Init(); return m_Attribute3ID; }
        }
        public int Attribute3Value
        {
            get { if (!mIsInit) Init(); return m_Attribute3Value; }
        }
        public int Attribute4ID
        {
            get { if (!mIsInit) Init(); return m_Attribute4ID; }
        }
        public int Attribute4Value
        {
            get { if (!mIsInit) Init(); return m_Attribute4Value; }
        }
        public float BaseAttrPercent
        {
            get { if (!mIsInit) Init(); return m_BaseAttrPercent; }
        }
        public int Component
        {
            get { if (!mIsInit) Init(); return m_Component; }
        }
        public int FenJieCount
        {
            get { if (!mIsInit) Init(); return m_FenJieCount; }
        }
        public bool IsShenZhuang
        {
            get { if (!mIsInit) Init(); return m_IsShenZhuang; }
        }
        public bool IsXuanJiEquip
        {
            get { if (!mIsInit) Init(); return m_IsXuanJiEquip; }
        }
        public int JieLvl
        {
            get { if (!mIsInit) Init(); return m_JieLvl; }
        }
        public int ModelId
        {
            get { if (!mIsInit) Init(); return m_ModelId; }
        }
        public List<int> PassiveSkillIdList
        {
            get { if (!mIsInit) Init(); return m_PassiveSkillIdList; }
        }
        public int RMBAttribute
        {
            get { if (!mIsInit) Init(); return m_RMBAttribute; }
        }
        public float SpecialAttrPercent
        {
            get { if (!mIsInit) Init(); return m_SpecialAttrPercent; }
        }
        public int StarCount
        {
            get { if (!mIsInit) Init(); return m_StarCount; }
        }
        private int m_Id;
        private int m_Attribute0ID;
        private int m_Attribute0Value;
        private int m_Attribute1ID;
        private int m_Attribute1Value;
        private int m_Attribute2ID;
        private int m_Attribute2Value;
        private int m_Attribute3ID;
        private int m_Attribute3Value;
        private int m_Attribute4ID;
        private int m_Attribute4Value;
        private float m_BaseAttrPercent;
        private int m_Component;
        private int m_FenJieCount;
        private bool m_IsShenZhuang;
        private bool m_IsXuanJiEquip;
        private int m_JieLvl;
        private int m_ModelId;
        private List<int> m_PassiveSkillIdList;
        private int m_RMBAttribute;
        private float m_SpecialAttrPercent;
        private int m_StarCount;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab: "20105\t..." gives IndexOf 5 and id 20105.
            // In delay mode this is the only parsing done here, so bad cells elsewhere throw on
            // the first property read.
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
            // The row needs 22 fields (indices 0 to 21). Columns follow the alphabetical order of
            // field names, so inserting one by name shifts every later index.
            string[] tempString = dataRow.Split('\t');
            // The five attribute pairs alternate: slot k has its ID at index 2k+1 and its Value at
            // 2k+2. For example, Attribute3ID is at 7 and Attribute3Value is at 8.
            m_Attribute0ID = int.Parse(tempString[1]);
            m_Attribute0Value = int.Parse(tempString[2]);
            m_Attribute1ID = int.Parse(tempString[3]);
            m_Attribute1Value = int.Parse(tempString[4]);
            m_Attribute2ID = int.Parse(tempString[5]);
            m_Attribute2Value = int.Parse(tempString[6]);
            m_Attribute3ID = int.Parse(tempString[7]);
            m_Attribute3Value = int.Parse(tempString[8]);
            m_Attribute4ID = int.Parse(tempString[9]);
            m_Attribute4Value = int.Parse(tempString[10]);
            // Both percent columns (11 and 20) are floats; every other scalar column here is int.
            m_BaseAttrPercent = float.Parse(tempString[11]);
            m_Component = int.Parse(tempString[12]);
            m_FenJieCount = int.Parse(tempString[13]);
            // Only "TRUE" in any case gives true. Any other text, including "1" or an empty cell,
            // gives false without an error.
            m_IsShenZhuang = tempString[14].ToUpper().Equals("TRUE");
            m_IsXuanJiEquip = tempString[15].ToUpper().Equals("TRUE");
            m_JieLvl = int.Parse(tempString[16]);
            m_ModelId = int.Parse(tempString[17]);
            // PassiveSkillIdList is the only list column here and goes through
            // DataProvider.ParseList.
            m_PassiveSkillIdList = DataProvider.ParseList(tempString[18], int.Parse);
            m_RMBAttribute = int.Parse(tempString[19]);
            m_SpecialAttrPercent = float.Parse(tempString[20]);
            m_StarCount = int.Parse(tempString[21]);
            // Set only after all 21 columns parse, so a throwing cell leaves the row unparsed and
            // retried on the next read.
            mIsInit = true;
            // The raw row is freed. mIsInit being true keeps Init from running on the empty
            // string.
            dataRow = string.Empty;
        }
    }
}
