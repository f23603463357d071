/*
 * Holds one row of a nine-column tab-separated table: an integer ID followed by four pairs of a
 * bind-point string and an integer animation ID. Load, or the deferred Init, appends each pair to
 * two parallel lists, so index i in BindPointList matches index i in BindPointAniIDList. Under
 * DataProvider.IsDelayLoad both lists stay empty until the first read of either list property.
 */
using System;

namespace Shark
{
    public class Tab_MountBindPoint : IDataUnit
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

        /// <summary>
        /// Created empty and filled by appending; columns "5\tA\t10\tB\t11\tC\t12\tD\t13" give [A,
        /// B, C, D] here and [10, 11, 12, 13] in the ID list.
        /// </summary>
        private System.Collections.Generic.List<string> m_BindPointList = new System.Collections.Generic.List<string>();

        /// <summary>
        /// BindPointList
        /// </summary>
		public System.Collections.Generic.List<string> BindPointList
        {
            get
            {
                if (!mIsInit) Init();
                return m_BindPointList;
            }
            set
            {
                m_BindPointList = value;
            }
        }

        /// <summary>
        /// Each parse adds four entries here and four to BindPointList, keeping both lists the same
        /// length.
        /// </summary>
        private System.Collections.Generic.List<int> m_BindPointAniIDList = new System.Collections.Generic.List<int>();

        /// <summary>
        /// BindPointAniIDList
        /// </summary>
		public System.Collections.Generic.List<int> BindPointAniIDList
        {
            get
            {
                if (!mIsInit) Init();
                return m_BindPointAniIDList;
            }
            set
            {
                m_BindPointAniIDList = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the ID is read now; the lists remain empty until Init runs.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDRCol = dataRow.Split('\t');

                m_Id = int.Parse(arrayDRCol[0]);
                // Odd columns go to BindPointList and the even columns after the ID go to
                // BindPointAniIDList; an empty name cell is still added as an empty string.
                m_BindPointList.Add(arrayDRCol[1]);
                m_BindPointAniIDList.Add(int.Parse(arrayDRCol[2]));
                m_BindPointList.Add(arrayDRCol[3]);
                m_BindPointAniIDList.Add(int.Parse(arrayDRCol[4]));
                m_BindPointList.Add(arrayDRCol[5]);
                m_BindPointAniIDList.Add(int.Parse(arrayDRCol[6]));
                m_BindPointList.Add(arrayDRCol[7]);
                m_BindPointAniIDList.Add(int.Parse(arrayDRCol[8]));

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Appends to the lists created with the object; the mIsInit check in the getters keeps
        /// this to a single run.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_BindPointList.Add(arrayDRCol[1]);
            m_BindPointAniIDList.Add(int.Parse(arrayDRCol[2]));
            m_BindPointList.Add(arrayDRCol[3]);
            m_BindPointAniIDList.Add(int.Parse(arrayDRCol[4]));
            m_BindPointList.Add(arrayDRCol[5]);
            m_BindPointAniIDList.Add(int.Parse(arrayDRCol[6]));
            m_BindPointList.Add(arrayDRCol[7]);
            m_BindPointAniIDList.Add(int.Parse(arrayDRCol[8]));

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// MountBindPoint表数据管理器
    /// </summary>
    public class Tab_MountBindPointProvider : DataInstance<Tab_MountBindPoint>
    {
    }
}
