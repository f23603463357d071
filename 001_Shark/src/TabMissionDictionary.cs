/*
 * Holds one row of a 21-column tab-separated table: an integer ID, six text columns, then a mix of
 * boolean flags and integers, and two text columns at the end. Load either parses every column or,
 * under DataProvider.IsDelayLoad, stores the row and reads only the ID before the first tab. Every
 * other getter calls Init on first use while mIsInit is false. Init parses columns 1 to 20, sets
 * the flag and empties the stored row. A boolean column counts as true only when its upper-cased
 * text equals TRUE.
 */
using System;

namespace Shark
{
    public class Tab_MissionDictionary : IDataUnit
    {
        /// <summary>
        /// Unparsed row kept between a delayed Load and the first Init; empty in eager mode and
        /// after Init.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Shared gate for all twenty lazy getters; once true, reads return the fields directly.
        /// </summary>
        private bool mIsInit = false;

        #region 列定义

        private int m_Id;

        /// <summary>
        /// 任务ID
        /// </summary>
		public int Id
        {
            // The only getter without an Init check, because Load always sets m_Id.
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
        /// Columns 1 to 6 are copied as strings, with no trimming or conversion.
        /// </summary>
        private string m_MissionName;

        /// <summary>
        /// 任务名称
        /// </summary>
		public string MissionName
        {
            get
            {
                if (!mIsInit) Init();
                return m_MissionName;
            }
            set
            {
                m_MissionName = value;
            }
        }

        private string m_MissionAcceptDesc;

        /// <summary>
        /// 任务接受描述
        /// </summary>
		public string MissionAcceptDesc
        {
            get
            {
                if (!mIsInit) Init();
                return m_MissionAcceptDesc;
            }
            set
            {
                m_MissionAcceptDesc = value;
            }
        }

        private string m_MissionDoneDesc;

        /// <summary>
        /// 任务完成描述
        /// </summary>
		public string MissionDoneDesc
        {
            get
            {
                if (!mIsInit) Init();
                return m_MissionDoneDesc;
            }
            set
            {
                m_MissionDoneDesc = value;
            }
        }

        private string m_MissionDoneText;

        /// <summary>
        /// 任务完成
        /// </summary>
		public string MissionDoneText
        {
            get
            {
                if (!mIsInit) Init();
                return m_MissionDoneText;
            }
            set
            {
                m_MissionDoneText = value;
            }
        }

        private string m_MissionDesc;

        /// <summary>
        /// 任务简介
        /// </summary>
		public string MissionDesc
        {
            get
            {
                if (!mIsInit) Init();
                return m_MissionDesc;
            }
            set
            {
                m_MissionDesc = value;
            }
        }

        private string m_FollowText;

        /// <summary>
        /// 前往按钮文字
        /// </summary>
		public string FollowText
        {
            get
            {
                if (!mIsInit) Init();
                return m_FollowText;
            }
            set
            {
                m_FollowText = value;
            }
        }

        /// <summary>
        /// Column 7; "true", "True" and "TRUE" give true, while "1", "yes" or an empty cell give
        /// false without any exception.
        /// </summary>
        private bool m_IsAutoFindPath;

        /// <summary>
        ///ACPT自动寻路标识
        /// </summary>
		public bool IsAutoFindPath
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsAutoFindPath;
            }
            set
            {
                m_IsAutoFindPath = value;
            }
        }

        /// <summary>
        /// Column 8, parsed with the same TRUE comparison as column 7.
        /// </summary>
        private bool m_IsCanFindPath;

        /// <summary>
        /// 可寻路任务标识
        /// </summary>
		public bool IsCanFindPath
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsCanFindPath;
            }
            set
            {
                m_IsCanFindPath = value;
            }
        }

        /// <summary>
        /// Column 9, parsed as an integer; a non-numeric cell throws FormatException.
        /// </summary>
        private int m_SceneEffectIdApt;

        /// <summary>
        /// 接任务开始特效关联NPCID
        /// </summary>
		public int SceneEffectIdApt
        {
            get
            {
                if (!mIsInit) Init();
                return m_SceneEffectIdApt;
            }
            set
            {
                m_SceneEffectIdApt = value;
            }
        }

        /// <summary>
        /// Column 10, integer.
        /// </summary>
        private int m_EftTypeApt;

        /// <summary>
        /// 接任务开始特效节点类型
        /// </summary>
		public int EftTypeApt
        {
            get
            {
                if (!mIsInit) Init();
                return m_EftTypeApt;
            }
            set
            {
                m_EftTypeApt = value;
            }
        }

        /// <summary>
        /// Column 11, integer.
        /// </summary>
        private int m_SceneEffectIdCpt;

        /// <summary>
        /// 交任务特效关联NPCID
        /// </summary>
		public int SceneEffectIdCpt
        {
            get
            {
                if (!mIsInit) Init();
                return m_SceneEffectIdCpt;
            }
            set
            {
                m_SceneEffectIdCpt = value;
            }
        }

        /// <summary>
        /// Column 12, integer.
        /// </summary>
        private int m_EftTypeCpt;

        /// <summary>
        /// 交任务特效类型
        /// </summary>
		public int EftTypeCpt
        {
            get
            {
                if (!mIsInit) Init();
                return m_EftTypeCpt;
            }
            set
            {
                m_EftTypeCpt = value;
            }
        }

        /// <summary>
        /// Column 13, a boolean read the same way as columns 7 and 8.
        /// </summary>
        private bool m_IsCAutoFindPath;

        /// <summary>
        /// CPT自动寻路标识
        /// </summary>
		public bool IsCAutoFindPath
        {
            get
            {
                if (!mIsInit) Init();
                return m_IsCAutoFindPath;
            }
            set
            {
                m_IsCAutoFindPath = value;
            }
        }

        /// <summary>
        /// Column 14 is parsed as an integer, unlike the string columns 1 to 6, so it must hold a
        /// number.
        /// </summary>
        private int m_GuideText;

        /// <summary>
        /// 指引文字
        /// </summary>
		public int GuideText
        {
            get
            {
                if (!mIsInit) Init();
                return m_GuideText;
            }
            set
            {
                m_GuideText = value;
            }
        }

        /// <summary>
        /// Column 15, boolean by the same TRUE comparison.
        /// </summary>
        private bool m_DialogGuide;

        /// <summary>
        /// 需对话指引
        /// </summary>
		public bool DialogGuide
        {
            get
            {
                if (!mIsInit) Init();
                return m_DialogGuide;
            }
            set
            {
                m_DialogGuide = value;
            }
        }

        /// <summary>
        /// Column 16, boolean by the same TRUE comparison.
        /// </summary>
        private bool m_DialogArrow;

        /// <summary>
        /// 需对话箭头
        /// </summary>
		public bool DialogArrow
        {
            get
            {
                if (!mIsInit) Init();
                return m_DialogArrow;
            }
            set
            {
                m_DialogArrow = value;
            }
        }

        /// <summary>
        /// Column 17, integer.
        /// </summary>
        private int m_BottomDict;

        /// <summary>
        /// 底部指引字典
        /// </summary>
		public int BottomDict
        {
            get
            {
                if (!mIsInit) Init();
                return m_BottomDict;
            }
            set
            {
                m_BottomDict = value;
            }
        }

        /// <summary>
        /// Column 18, stored exactly as the integer read, with no unit conversion here.
        /// </summary>
        private int m_BottomDelay;

        /// <summary>
        /// 底部指引2级跳转有延时，单位毫秒
        /// </summary>
		public int BottomDelay
        {
            get
            {
                if (!mIsInit) Init();
                return m_BottomDelay;
            }
            set
            {
                m_BottomDelay = value;
            }
        }

        /// <summary>
        /// Column 19, text copied unchanged.
        /// </summary>
        private string m_BtnAText;

        /// <summary>
        /// 奖励确认按钮文本
        /// </summary>
		public string BtnAText
        {
            get
            {
                if (!mIsInit) Init();
                return m_BtnAText;
            }
            set
            {
                m_BtnAText = value;
            }
        }

        /// <summary>
        /// Column 20, the last cell read; any cells after it are ignored.
        /// </summary>
        private string m_BtnBText;

        /// <summary>
        /// 奖励放弃按钮文本
        /// </summary>
		public string BtnBText
        {
            get
            {
                if (!mIsInit) Init();
                return m_BtnBText;
            }
            set
            {
                m_BtnBText = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the ID is parsed now; for "1001\tName\t..." m_Id becomes 1001 and the full
                // row waits for Init.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Index map: 0 Id, 1–6 strings, 7 and 8 bool, 9–12 int, 13 bool, 14 int, 15 and 16
                // bool, 17 and 18 int, 19 and 20 strings. A row needs at least 21 cells; fewer
                // throw IndexOutOfRangeException part-way, with the earlier fields already set.
                string[] arrayDRCol = dataRow.Split('\t');

                m_Id = int.Parse(arrayDRCol[0]);
                m_MissionName = arrayDRCol[1];
                m_MissionAcceptDesc = arrayDRCol[2];
                m_MissionDoneDesc = arrayDRCol[3];
                m_MissionDoneText = arrayDRCol[4];
                m_MissionDesc = arrayDRCol[5];
                m_FollowText = arrayDRCol[6];
                // For example, "True" upper-cases to "TRUE" and yields true, while "false" or "0"
                // yields false.
                m_IsAutoFindPath = (arrayDRCol[7].ToUpper().Equals("TRUE") ? true : false);
                m_IsCanFindPath = (arrayDRCol[8].ToUpper().Equals("TRUE") ? true : false);
                m_SceneEffectIdApt = int.Parse(arrayDRCol[9]);
                m_EftTypeApt = int.Parse(arrayDRCol[10]);
                m_SceneEffectIdCpt = int.Parse(arrayDRCol[11]);
                m_EftTypeCpt = int.Parse(arrayDRCol[12]);
                m_IsCAutoFindPath = (arrayDRCol[13].ToUpper().Equals("TRUE") ? true : false);
                m_GuideText = int.Parse(arrayDRCol[14]);
                m_DialogGuide = (arrayDRCol[15].ToUpper().Equals("TRUE") ? true : false);
                m_DialogArrow = (arrayDRCol[16].ToUpper().Equals("TRUE") ? true : false);
                m_BottomDict = int.Parse(arrayDRCol[17]);
                m_BottomDelay = int.Parse(arrayDRCol[18]);
                m_BtnAText = arrayDRCol[19];
                m_BtnBText = arrayDRCol[20];

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Must stay column-for-column identical to the eager branch of Load, or delayed and eager
        /// loading would give different values for the same row.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_MissionName = arrayDRCol[1];
            m_MissionAcceptDesc = arrayDRCol[2];
            m_MissionDoneDesc = arrayDRCol[3];
            m_MissionDoneText = arrayDRCol[4];
            m_MissionDesc = arrayDRCol[5];
            m_FollowText = arrayDRCol[6];
            m_IsAutoFindPath = (arrayDRCol[7].ToUpper().Equals("TRUE") ? true : false);
            m_IsCanFindPath = (arrayDRCol[8].ToUpper().Equals("TRUE") ? true : false);
            m_SceneEffectIdApt = int.Parse(arrayDRCol[9]);
            m_EftTypeApt = int.Parse(arrayDRCol[10]);
            m_SceneEffectIdCpt = int.Parse(arrayDRCol[11]);
            m_EftTypeCpt = int.Parse(arrayDRCol[12]);
            m_IsCAutoFindPath = (arrayDRCol[13].ToUpper().Equals("TRUE") ? true : false);
            m_GuideText = int.Parse(arrayDRCol[14]);
            m_DialogGuide = (arrayDRCol[15].ToUpper().Equals("TRUE") ? true : false);
            m_DialogArrow = (arrayDRCol[16].ToUpper().Equals("TRUE") ? true : false);
            m_BottomDict = int.Parse(arrayDRCol[17]);
            m_BottomDelay = int.Parse(arrayDRCol[18]);
            m_BtnAText = arrayDRCol[19];
            m_BtnBText = arrayDRCol[20];

            mIsInit = true;
            // Cleared after mIsInit is set, so later reads never need the row again.
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// MissionDictionary表数据管理器
    /// </summary>
    public class Tab_MissionDictionaryProvider : DataInstance<Tab_MissionDictionary>
    {
    }
}
