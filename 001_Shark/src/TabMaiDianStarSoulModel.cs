/*
 * Holds one row of a seven-column table of integers, read from tab-separated text and keyed by the
 * ID in column 0. Load parses every column at once unless DataProvider.IsDelayLoad is set. In that
 * case it stores the row and reads only the ID, and the first read of any other property runs Init
 * to parse columns 1 to 6. After Init the row text is emptied and mIsInit stays true, so the
 * remaining columns are parsed once per object.
 */
using System;

namespace Shark
{
    public class Tab_MaiDianStarSoulModel : IDataUnit
    {
        /// <summary>
        /// Unparsed row kept for Init in delayed mode; it stays empty in eager mode and is emptied
        /// again after Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Checked by every non-ID getter; set by the eager branch of Load and by Init.
        /// </summary>
        private bool mIsInit = false;

        #region 列定义

        private int m_ID;

        /// <summary>
        /// 星魂ID
        /// </summary>
		public int ID
        {
            // No Init check here: the ID is parsed in both branches of Load, so this getter and
            // GetId never trigger full parsing.
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        private int m_ModelId;

        /// <summary>
        /// 模型ID
        /// 对应Tab_Model
        /// </summary>
		public int ModelId
        {
            get
            {
                if (!mIsInit) Init();
                return m_ModelId;
            }
            set
            {
                m_ModelId = value;
            }
        }

        private int m_AttrAckAction;

        /// <summary>
        /// 攻击动作编号，用于播放攻击动作
        /// </summary>
		public int AttrAckAction
        {
            get
            {
                if (!mIsInit) Init();
                return m_AttrAckAction;
            }
            set
            {
                m_AttrAckAction = value;
            }
        }

        private int m_leisureTime;

        /// <summary>
        /// 动作间隔时间
        /// </summary>
		public int leisureTime
        {
            get
            {
                if (!mIsInit) Init();
                return m_leisureTime;
            }
            set
            {
                m_leisureTime = value;
            }
        }

        private int m_BornEffctID;

        /// <summary>
        /// 出生特效
        /// </summary>
		public int BornEffctID
        {
            get
            {
                if (!mIsInit) Init();
                return m_BornEffctID;
            }
            set
            {
                m_BornEffctID = value;
            }
        }

        private int m_DisappearEffctID;

        /// <summary>
        /// 消失特效
        /// </summary>
		public int DisappearEffctID
        {
            get
            {
                if (!mIsInit) Init();
                return m_DisappearEffctID;
            }
            set
            {
                m_DisappearEffctID = value;
            }
        }

        private int m_UIModelTabId;

        /// <summary>
        /// 角色UIModleTabID
        /// </summary>
		public int UIModelTabId
        {
            get
            {
                if (!mIsInit) Init();
                return m_UIModelTabId;
            }
            set
            {
                m_UIModelTabId = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is everything before the first tab, so "7\t1001\t..." yields 7;
                // non-numeric text makes int.Parse throw FormatException, and a missing tab makes
                // Substring throw.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // All seven cells must hold integers; if int.Parse rejects one, Load stops with an
                // exception after assigning the fields before it and leaves mIsInit unset.
                string[] arrayDRCol = dataRow.Split('\t');

                m_ID = int.Parse(arrayDRCol[0]);
                m_ModelId = int.Parse(arrayDRCol[1]);
                m_AttrAckAction = int.Parse(arrayDRCol[2]);
                m_leisureTime = int.Parse(arrayDRCol[3]);
                m_BornEffctID = int.Parse(arrayDRCol[4]);
                m_DisappearEffctID = int.Parse(arrayDRCol[5]);
                m_UIModelTabId = int.Parse(arrayDRCol[6]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses columns 1 to 6 in the same order as Load's eager branch; both index lists must
        /// change together when a column is added or moved.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_ModelId = int.Parse(arrayDRCol[1]);
            m_AttrAckAction = int.Parse(arrayDRCol[2]);
            m_leisureTime = int.Parse(arrayDRCol[3]);
            m_BornEffctID = int.Parse(arrayDRCol[4]);
            m_DisappearEffctID = int.Parse(arrayDRCol[5]);
            m_UIModelTabId = int.Parse(arrayDRCol[6]);

            mIsInit = true;
            // With the row emptied, another Init would find no column 1 and throw; the mIsInit
            // check in the getters keeps that call from happening.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// MaiDianStarSoulModel表数据管理器
    /// </summary>
    public class Tab_MaiDianStarSoulModelProvider : DataInstance<Tab_MaiDianStarSoulModel>
    {
    }
}
