/*
 * Holds one row of a nine-column tab-separated table: an integer ID, seven floats for position,
 * rotation and scale, and an integer animation ID. Load parses all columns or, under
 * DataProvider.IsDelayLoad, stores the row and reads only the leading ID. The first read of any
 * non-ID property then runs Init, which parses columns 1 to 8, sets mIsInit and clears the stored
 * row. Positions here run X, Y, Z in columns 1 to 3.
 */
using System;

namespace Shark
{
    public class Tab_OfflineCompetitionPlayerShowPostion : IDataUnit
    {
        /// <summary>
        /// Row text kept for Init in delayed mode; empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Set by eager Load or by Init; checked by every non-ID getter.
        /// </summary>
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
        /// Columns 1 to 7 all go through float.Parse, which follows the current culture's number
        /// format.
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
        /// Columns 4 to 6 hold the three rotations, stored as read, with no unit conversion or
        /// clamping.
        /// </summary>
        private float m_XRotation;

        /// <summary>
        /// X轴旋转
        /// </summary>
		public float XRotation
        {
            get
            {
                if (!mIsInit) Init();
                return m_XRotation;
            }
            set
            {
                m_XRotation = value;
            }
        }

        private float m_YRotation;

        /// <summary>
        /// Y轴旋转
        /// </summary>
		public float YRotation
        {
            get
            {
                if (!mIsInit) Init();
                return m_YRotation;
            }
            set
            {
                m_YRotation = value;
            }
        }

        private float m_ZRotation;

        /// <summary>
        /// Z轴旋转
        /// </summary>
		public float ZRotation
        {
            get
            {
                if (!mIsInit) Init();
                return m_ZRotation;
            }
            set
            {
                m_ZRotation = value;
            }
        }

        /// <summary>
        /// Column 7, stored unchanged, so 0 or a negative value passes straight through.
        /// </summary>
        private float m_Scale;

        /// <summary>
        /// 缩放比例
        /// </summary>
		public float Scale
        {
            get
            {
                if (!mIsInit) Init();
                return m_Scale;
            }
            set
            {
                m_Scale = value;
            }
        }

        /// <summary>
        /// Column 8, the only integer after the ID; it must hold a whole number or int.Parse
        /// throws.
        /// </summary>
        private int m_AnimationID;

        /// <summary>
        /// 模型待机动作
        /// </summary>
		public int AnimationID
        {
            get
            {
                if (!mIsInit) Init();
                return m_AnimationID;
            }
            set
            {
                m_AnimationID = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Reads only the text before the first tab as the ID; all float columns wait for
                // Init.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Index map: 0 Id, 1–3 position, 4–6 rotation, 7 scale, 8 animation; a short row
                // throws IndexOutOfRangeException after the earlier fields are set.
                string[] arrayDRCol = dataRow.Split('\t');

                m_Id = int.Parse(arrayDRCol[0]);
                m_PosX = float.Parse(arrayDRCol[1]);
                m_PosY = float.Parse(arrayDRCol[2]);
                m_PosZ = float.Parse(arrayDRCol[3]);
                m_XRotation = float.Parse(arrayDRCol[4]);
                m_YRotation = float.Parse(arrayDRCol[5]);
                m_ZRotation = float.Parse(arrayDRCol[6]);
                m_Scale = float.Parse(arrayDRCol[7]);
                m_AnimationID = int.Parse(arrayDRCol[8]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Mirrors the eager branch for columns 1 to 8, then empties dataRow so the text is not
        /// parsed again.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_PosX = float.Parse(arrayDRCol[1]);
            m_PosY = float.Parse(arrayDRCol[2]);
            m_PosZ = float.Parse(arrayDRCol[3]);
            m_XRotation = float.Parse(arrayDRCol[4]);
            m_YRotation = float.Parse(arrayDRCol[5]);
            m_ZRotation = float.Parse(arrayDRCol[6]);
            m_Scale = float.Parse(arrayDRCol[7]);
            m_AnimationID = int.Parse(arrayDRCol[8]);

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// OfflineCompetitionPlayerShowPostion表数据管理器
    /// </summary>
    public class Tab_OfflineCompetitionPlayerShowPostionProvider : DataInstance<Tab_OfflineCompetitionPlayerShowPostion>
    {
    }
}
