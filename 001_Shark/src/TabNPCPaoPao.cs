/*
 * Holds one row of a four-column tab-separated table: an integer ID, two integers gathered into
 * StrDescIdList, and a float LeftTime. Load parses everything unless DataProvider.IsDelayLoad is
 * set. In that case only the ID is read, and Init fills the list and LeftTime on first access.
 */
using System;

namespace Shark
{
    public class Tab_NPCPaoPao : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 列定义

        private int m_Id;

        /// <summary>
        /// ID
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

        /// <summary>
        /// Gets exactly two entries per parse, from columns 1 and 2 in that order.
        /// </summary>
        private System.Collections.Generic.List<int> m_StrDescIdList = new System.Collections.Generic.List<int>();

        /// <summary>
        /// StrDescIdList
        /// </summary>
		public System.Collections.Generic.List<int> StrDescIdList
        {
            get
            {
                if (!mIsInit) Init();
                return m_StrDescIdList;
            }
            set
            {
                m_StrDescIdList = value;
            }
        }

        /// <summary>
        /// Column 3, parsed with float.Parse under the current culture; "2.5" gives 2.5 where that
        /// culture uses a dot separator.
        /// </summary>
        private float m_LeftTime;

        /// <summary>
        /// LeftTime
        /// </summary>
		public float LeftTime
        {
            get
            {
                if (!mIsInit) Init();
                return m_LeftTime;
            }
            set
            {
                m_LeftTime = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the ID from the text before the first tab and keeps the whole row for
                // Init.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDRCol = dataRow.Split('\t');

                m_Id = int.Parse(arrayDRCol[0]);
                // List order follows column order, so StrDescIdList[0] is column 1 and
                // StrDescIdList[1] is column 2.
                m_StrDescIdList.Add(int.Parse(arrayDRCol[1]));
                m_StrDescIdList.Add(int.Parse(arrayDRCol[2]));
                m_LeftTime = float.Parse(arrayDRCol[3]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Appends to the same list Load would fill, then empties dataRow; runs only while mIsInit
        /// is false.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_StrDescIdList.Add(int.Parse(arrayDRCol[1]));
            m_StrDescIdList.Add(int.Parse(arrayDRCol[2]));
            m_LeftTime = float.Parse(arrayDRCol[3]);

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// NPCPaoPao表数据管理器
    /// </summary>
    public class Tab_NPCPaoPaoProvider : DataInstance<Tab_NPCPaoPao>
    {
    }
}
