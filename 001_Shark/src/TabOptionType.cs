/*
 * Holds one row of an eleven-column tab-separated table: an integer type ID, a name, and nine
 * integers gathered into OptionList. Load parses all columns unless DataProvider.IsDelayLoad is
 * set. In that case only the ID is read, and Init fills Name and OptionList on first access, after
 * which the row text is dropped.
 */
using System;

namespace Shark
{
    public class Tab_OptionType : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 列定义

        private int m_Id;

        /// <summary>
        /// 类型Id
        /// </summary>
		public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        private string m_Name;

        /// <summary>
        /// 类型名称
        /// </summary>
		public string Name
        {
            get
            {
                if (!mIsInit) Init();
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        /// <summary>
        /// Each parse appends nine entries from columns 2 to 10 in order, so OptionList[0] is
        /// column 2; cells holding 0 are kept as entries, not skipped.
        /// </summary>
        private System.Collections.Generic.List<int> m_OptionList = new System.Collections.Generic.List<int>();

        /// <summary>
        /// 对应的系统开启项目ID
        /// </summary>
		public System.Collections.Generic.List<int> OptionList
        {
            get
            {
                if (!mIsInit) Init();
                return m_OptionList;
            }
            set
            {
                m_OptionList = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Delayed mode reads just the ID; OptionList stays empty until Init.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDRCol = dataRow.Split('\t');

                m_Id = int.Parse(arrayDRCol[0]);
                m_Name = arrayDRCol[1];
                // A non-numeric cell anywhere in columns 2 to 10 throws FormatException and leaves
                // the list partly filled.
                m_OptionList.Add(int.Parse(arrayDRCol[2]));
                m_OptionList.Add(int.Parse(arrayDRCol[3]));
                m_OptionList.Add(int.Parse(arrayDRCol[4]));
                m_OptionList.Add(int.Parse(arrayDRCol[5]));
                m_OptionList.Add(int.Parse(arrayDRCol[6]));
                m_OptionList.Add(int.Parse(arrayDRCol[7]));
                m_OptionList.Add(int.Parse(arrayDRCol[8]));
                m_OptionList.Add(int.Parse(arrayDRCol[9]));
                m_OptionList.Add(int.Parse(arrayDRCol[10]));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Appends the nine option IDs to the list made with the object and empties dataRow; the
        /// getters' mIsInit check limits it to one run.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_Name = arrayDRCol[1];
            m_OptionList.Add(int.Parse(arrayDRCol[2]));
            m_OptionList.Add(int.Parse(arrayDRCol[3]));
            m_OptionList.Add(int.Parse(arrayDRCol[4]));
            m_OptionList.Add(int.Parse(arrayDRCol[5]));
            m_OptionList.Add(int.Parse(arrayDRCol[6]));
            m_OptionList.Add(int.Parse(arrayDRCol[7]));
            m_OptionList.Add(int.Parse(arrayDRCol[8]));
            m_OptionList.Add(int.Parse(arrayDRCol[9]));
            m_OptionList.Add(int.Parse(arrayDRCol[10]));

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// OptionType表数据管理器
    /// </summary>
    public class Tab_OptionTypeProvider : DataInstance<Tab_OptionType>
    {
    }
}
