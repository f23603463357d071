/*
 * Holds one row of an eight-column table read from tab-separated text: an integer ID, a string
 * title, four integers, a string icon and a final integer. Load fills every field immediately or,
 * under DataProvider.IsDelayLoad, keeps the text and reads only the ID. Any non-ID getter then
 * calls Init on first use, which parses columns 1 to 7, sets mIsInit and empties the stored row.
 * GetId reads the ID without forcing that parse.
 */
using System;

namespace Shark
{
    public class Tab_MergeRankShow : IDataUnit
    {
        /// <summary>
        /// Row text waiting for Init in delayed mode; empty otherwise.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Gate for the lazy parse, set by Load's eager branch or by Init.
        /// </summary>
        private bool mIsInit = false;

        #region 列定义

        private int m_ID;

        /// <summary>
        /// 必须与Tab_Constant表中MergeRankPageID保持一致
        /// </summary>
		public int ID
        {
            // Returns the ID without checking mIsInit, since Load fills it in both modes.
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        private string m_Title;

        /// <summary>
        /// 描述
        /// </summary>
		public string Title
        {
            get
            {
                if (!mIsInit) Init();
                return m_Title;
            }
            set
            {
                m_Title = value;
            }
        }

        /// <summary>
        /// Stored as an integer, unlike Title, so column 2 must hold a number or int.Parse throws
        /// FormatException.
        /// </summary>
        private int m_TabText;

        /// <summary>
        /// 用于客户端显示时长的页签描述
        /// </summary>
		public int TabText
        {
            get
            {
                if (!mIsInit) Init();
                return m_TabText;
            }
            set
            {
                m_TabText = value;
            }
        }

        private int m_ConsumeDes;

        /// <summary>
        /// 用于客户端显示时长的该活动消耗描述文本
        /// </summary>
		public int ConsumeDes
        {
            get
            {
                if (!mIsInit) Init();
                return m_ConsumeDes;
            }
            set
            {
                m_ConsumeDes = value;
            }
        }

        private int m_RewardItemDes;

        /// <summary>
        /// 用于客户端显示时长的该活动奖励道具描述文本
        /// </summary>
		public int RewardItemDes
        {
            get
            {
                if (!mIsInit) Init();
                return m_RewardItemDes;
            }
            set
            {
                m_RewardItemDes = value;
            }
        }

        private int m_TipTitleText;

        /// <summary>
        /// 点击规则按钮弹出的Tips提示视图标题
        /// </summary>
		public int TipTitleText
        {
            get
            {
                if (!mIsInit) Init();
                return m_TipTitleText;
            }
            set
            {
                m_TipTitleText = value;
            }
        }

        /// <summary>
        /// Copied from column 6 without conversion; an empty cell gives an empty string, not null.
        /// </summary>
        private string m_JumpBtnIcon;

        /// <summary>
        /// 跳转按钮Icon
        /// </summary>
		public string JumpBtnIcon
        {
            get
            {
                if (!mIsInit) Init();
                return m_JumpBtnIcon;
            }
            set
            {
                m_JumpBtnIcon = value;
            }
        }

        /// <summary>
        /// Column 7 is parsed as an integer even though JumpBtnIcon in column 6 is kept as text.
        /// </summary>
        private int m_JumpBtnIconName;

        /// <summary>
        /// 跳转按钮Icon名称
        /// </summary>
		public int JumpBtnIconName
        {
            get
            {
                if (!mIsInit) Init();
                return m_JumpBtnIconName;
            }
            set
            {
                m_JumpBtnIconName = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "3\tTitle\t..." this stores the whole row and sets m_ID to 3; the other
                // fields wait for Init.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Indices 0 to 7 here mirror Init; a row with fewer than eight cells throws
                // IndexOutOfRangeException after the earlier fields are assigned.
                string[] arrayDRCol = dataRow.Split('\t');

                m_ID = int.Parse(arrayDRCol[0]);
                m_Title = arrayDRCol[1];
                m_TabText = int.Parse(arrayDRCol[2]);
                m_ConsumeDes = int.Parse(arrayDRCol[3]);
                m_RewardItemDes = int.Parse(arrayDRCol[4]);
                m_TipTitleText = int.Parse(arrayDRCol[5]);
                m_JumpBtnIcon = arrayDRCol[6];
                m_JumpBtnIconName = int.Parse(arrayDRCol[7]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Runs at most once per object, on the first non-ID read in delayed mode, and must keep
        /// the same column-to-field mapping as Load.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_Title = arrayDRCol[1];
            m_TabText = int.Parse(arrayDRCol[2]);
            m_ConsumeDes = int.Parse(arrayDRCol[3]);
            m_RewardItemDes = int.Parse(arrayDRCol[4]);
            m_TipTitleText = int.Parse(arrayDRCol[5]);
            m_JumpBtnIcon = arrayDRCol[6];
            m_JumpBtnIconName = int.Parse(arrayDRCol[7]);

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// MergeRankShow表数据管理器
    /// </summary>
    public class Tab_MergeRankShowProvider : DataInstance<Tab_MergeRankShow>
    {
    }
}
