using System;

namespace Shark
{
    /// <summary>
    /// One row of the AttrPowerBase table (Table/AttrPowerBase.txt): column 0 the id, then
    /// InitialValue, IsBasePercentAdd, Model, PowerType, Ratio.
    /// </summary>
    public class Tab_AttrPowerBase : IDataUnit
    {
        /// <summary>
        /// Every getter parses the whole row on its first read, so the first access to any column
        /// can throw for a malformed cell in another column.
        /// </summary>
        public float InitialValue
        {
            get { if (!mIsInit) Init(); return m_InitialValue; }
        }
        public bool IsBasePercentAdd
        {
            get { if (!mIsInit) Init(); return m_IsBasePercentAdd; }
        }
        public int Model
        {
            get { if (!mIsInit) Init(); return m_Model; }
        }
        public int PowerType
        {
            get { if (!mIsInit) Init(); return m_PowerType; }
        }
        public float Ratio
        {
            get { if (!mIsInit) Init(); return m_Ratio; }
        }
        private int m_Id;
        private float m_InitialValue;
        private bool m_IsBasePercentAdd;
        private int m_Model;
        private int m_PowerType;
        private float m_Ratio;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab: for "7\t1.5\tTRUE\t2\t3\t0.25", IndexOf
            // gives 1 and the id is 7. A row with no tab makes IndexOf return -1, and Substring
            // then throws.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // With delay loading off, every column is parsed here, so a bad row fails at load time
            // rather than on first read.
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
            // float.Parse without a format provider follows the current culture, so the file's
            // decimal separator must match it.
            m_InitialValue = float.Parse(tempString[1]);
            // Matches TRUE in any case; any other text, including 1 or an empty cell, reads as
            // false.
            m_IsBasePercentAdd = tempString[2].ToUpper().Equals("TRUE");
            m_Model = int.Parse(tempString[3]);
            m_PowerType = int.Parse(tempString[4]);
            m_Ratio = float.Parse(tempString[5]);
            // Set only after every column has parsed, so a failed parse keeps the row and the next
            // read throws again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
