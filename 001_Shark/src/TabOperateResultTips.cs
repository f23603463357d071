/*
 * Holds one row of a two-column tab-separated table: an integer ID and a Tips string. Load parses
 * both immediately or, under DataProvider.IsDelayLoad, reads only the ID and leaves Tips to Init
 * on first access.
 */
using System;

namespace Shark
{
    public class Tab_OperateResultTips : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 列定义

        private int m_Id;

        /// <summary>
        /// Id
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

        private string m_Tips;

        /// <summary>
        /// Tips
        /// </summary>
		public string Tips
        {
            get
            {
                if (!mIsInit) Init();
                return m_Tips;
            }
            set
            {
                m_Tips = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab; the row is kept whole for Init.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDRCol = dataRow.Split('\t');

                m_Id = int.Parse(arrayDRCol[0]);
                // Tips is column 1 as written; a tab inside the text would split it, and only the
                // part before that tab is kept.
                m_Tips = arrayDRCol[1];

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Runs on the first Tips read in delayed mode, then marks the row parsed and empties
        /// dataRow.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_Tips = arrayDRCol[1];

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// OperateResultTips表数据管理器
    /// </summary>
    public class Tab_OperateResultTipsProvider : DataInstance<Tab_OperateResultTips>
    {
    }
}
