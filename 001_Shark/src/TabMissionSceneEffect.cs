/*
 * Holds one row of a seven-column tab-separated table: an integer ID, a name, two integers and
 * three float coordinates. Load parses it all at once or, under DataProvider.IsDelayLoad, keeps
 * the row and reads just the ID. In that case the first non-ID getter runs Init, which parses
 * columns 1 to 6 and empties the row text. The coordinate columns come in X, Z, Y order, not X, Y,
 * Z.
 */
using System;

namespace Shark
{
    public class Tab_MissionSceneEffect : IDataUnit
    {
        /// <summary>
        /// Row text held for Init in delayed mode only.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Gate checked by all non-ID getters.
        /// </summary>
        private bool mIsInit = false;

        #region 列定义

        private int m_Id;

        /// <summary>
        /// ID索引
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
        /// 名称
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

        private int m_SceneID;

        /// <summary>
        /// 场景ID
        /// </summary>
		public int SceneID
        {
            get
            {
                if (!mIsInit) Init();
                return m_SceneID;
            }
            set
            {
                m_SceneID = value;
            }
        }

        private int m_EffectId;

        /// <summary>
        /// 特效ID
        /// </summary>
		public int EffectId
        {
            get
            {
                if (!mIsInit) Init();
                return m_EffectId;
            }
            set
            {
                m_EffectId = value;
            }
        }

        /// <summary>
        /// Column 4, parsed by float.Parse under the current culture, so the decimal separator in
        /// the data must match it.
        /// </summary>
        private float m_PosX;

        /// <summary>
        /// X坐标
        /// </summary>
		public float PosX
        {
            get
            {
                if (!mIsInit) Init();
                return m_PosX;
            }
            set
            {
                m_PosX = value;
            }
        }

        /// <summary>
        /// Column 5 holds Z, ahead of Y in column 6; cells "1.5\t2\t3" in columns 4 to 6 give PosX
        /// 1.5, PosZ 2, PosY 3.
        /// </summary>
        private float m_PosZ;

        /// <summary>
        /// Z坐标
        /// </summary>
		public float PosZ
        {
            get
            {
                if (!mIsInit) Init();
                return m_PosZ;
            }
            set
            {
                m_PosZ = value;
            }
        }

        /// <summary>
        /// Column 6, the last cell read; extra cells are ignored.
        /// </summary>
        private float m_PosY;

        /// <summary>
        /// Y坐标
        /// </summary>
		public float PosY
        {
            get
            {
                if (!mIsInit) Init();
                return m_PosY;
            }
            set
            {
                m_PosY = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads the ID from the text before the first tab; a row without a tab makes
                // Substring throw.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] arrayDRCol = dataRow.Split('\t');

                m_Id = int.Parse(arrayDRCol[0]);
                m_Name = arrayDRCol[1];
                m_SceneID = int.Parse(arrayDRCol[2]);
                m_EffectId = int.Parse(arrayDRCol[3]);
                // Column 4 goes to PosX, 5 to PosZ and 6 to PosY; Init uses the same mapping.
                m_PosX = float.Parse(arrayDRCol[4]);
                m_PosZ = float.Parse(arrayDRCol[5]);
                m_PosY = float.Parse(arrayDRCol[6]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses columns 1 to 6 once, then empties dataRow; it must keep the same X, Z, Y order as
        /// Load.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_Name = arrayDRCol[1];
            m_SceneID = int.Parse(arrayDRCol[2]);
            m_EffectId = int.Parse(arrayDRCol[3]);
            m_PosX = float.Parse(arrayDRCol[4]);
            m_PosZ = float.Parse(arrayDRCol[5]);
            m_PosY = float.Parse(arrayDRCol[6]);

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// MissionSceneEffect表数据管理器
    /// </summary>
    public class Tab_MissionSceneEffectProvider : DataInstance<Tab_MissionSceneEffect>
    {
    }
}
