using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the PetBase table (Table/PetBase.txt): column 0 the id, then AttrIdList,
    /// AttrValueList, Exp, HpMax, ItemID, MoneyType, PMAttack, PMDefence, QuickItemCount, Speed, Step.
    /// </summary>
    public class Tab_PetBase : IDataUnit
    {
        /// <summary>
        /// Each getter parses the full row on first use in delay mode, then returns the cached
        /// field.
        /// </summary>
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public int HpMax
        {
            get { if (!mIsInit) Init(); return m_HpMax; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int MoneyType
        {
            get { if (!mIsInit) Init(); return m_MoneyType; }
        }
        public int PMAttack
        {
            get { if (!mIsInit) Init(); return m_PMAttack; }
        }
        public int PMDefence
        {
            get { if (!mIsInit) Init(); return m_PMDefence; }
        }
        public int QuickItemCount
        {
            get { if (!mIsInit) Init(); return m_QuickItemCount; }
        }
        public float Speed
        {
            get { if (!mIsInit) Init(); return m_Speed; }
        }
        public int Step
        {
            get { if (!mIsInit) Init(); return m_Step; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_Exp;
        private int m_HpMax;
        private int m_ItemID;
        private int m_MoneyType;
        private int m_PMAttack;
        private int m_PMDefence;
        private int m_QuickItemCount;
        private float m_Speed;
        private int m_Step;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The row must contain a tab, e.g. "3\t..." gives 3. Otherwise Substring throws.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                // Outside delay mode, parse errors surface here during loading rather than at
                // first read.
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // Twelve cells are needed, indexes 0 to 11. Any missing index throws
            // IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Exp = int.Parse(tempString[3]);
            m_HpMax = int.Parse(tempString[4]);
            m_ItemID = int.Parse(tempString[5]);
            m_MoneyType = int.Parse(tempString[6]);
            m_PMAttack = int.Parse(tempString[7]);
            m_PMDefence = int.Parse(tempString[8]);
            m_QuickItemCount = int.Parse(tempString[9]);
            // float.Parse follows the current culture, so the decimal separator in column 10 must
            // match it.
            m_Speed = float.Parse(tempString[10]);
            m_Step = int.Parse(tempString[11]);
            // Only after all twelve cells succeed; a throw above leaves the flag false.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
