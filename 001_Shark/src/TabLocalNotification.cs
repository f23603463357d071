/*
 * Holds one tab-separated row of a five-column table: an integer ID, a string, two integers and a
 * string, in that order. Load either parses every column at once or, when DataProvider.IsDelayLoad
 * is set, keeps the raw row and reads only the leading ID. In the delayed case, the first read of
 * any non-ID property calls Init. Init parses the remaining columns from the kept row, marks the
 * object parsed and empties the row text.
 */
using System;

namespace Shark
{
    public class Tab_LocalNotification : IDataUnit
    {
        /// <summary>
        /// Raw row text, kept only in delayed mode until Init consumes it; Init sets it back to
        /// empty after parsing.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// True once columns 1 and up are in the fields; every non-ID getter checks it before
        /// returning a value.
        /// </summary>
        private bool mIsInit = false;

        #region 列定义

        private int m_Id;

        /// <summary>
        /// ID
        /// </summary>
		public int Id
        {
            // No Init check here, because Load sets m_Id in both of its branches.
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }

        private string m_Indentifier;

        /// <summary>
        /// Indentifier
        /// </summary>
		public string Indentifier
        {
            get
            {
                if (!mIsInit) Init();
                return m_Indentifier;
            }
            set
            {
                m_Indentifier = value;
            }
        }

        private int m_TimeType;

        /// <summary>
        /// 时间类型
        /// </summary>
		public int TimeType
        {
            get
            {
                if (!mIsInit) Init();
                return m_TimeType;
            }
            set
            {
                m_TimeType = value;
            }
        }

        private int m_TimeValue;

        /// <summary>
        /// 时间数值
        /// </summary>
		public int TimeValue
        {
            get
            {
                if (!mIsInit) Init();
                return m_TimeValue;
            }
            set
            {
                m_TimeValue = value;
            }
        }

        private string m_Notification;

        /// <summary>
        /// 通知内容
        /// </summary>
		public string Notification
        {
            get
            {
                if (!mIsInit) Init();
                return m_Notification;
            }
            set
            {
                m_Notification = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Takes the text before the first tab, so a row starting "12\t" gives 12; a row
                // with no tab makes IndexOf return -1 and Substring throw.
                this.m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Columns map as 0 Id, 1 Indentifier, 2 TimeType, 3 TimeValue, 4 Notification;
                // cells past index 4 are ignored, and fewer than five cells throw
                // IndexOutOfRangeException.
                string[] arrayDRCol = dataRow.Split('\t');

                m_Id = int.Parse(arrayDRCol[0]);
                m_Indentifier = arrayDRCol[1];
                m_TimeType = int.Parse(arrayDRCol[2]);
                m_TimeValue = int.Parse(arrayDRCol[3]);
                m_Notification = arrayDRCol[4];

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Reached only from the getters while mIsInit is false; repeats Load's eager parsing of
        /// columns 1 to 4 and leaves m_Id, already set by Load, untouched.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_Indentifier = arrayDRCol[1];
            m_TimeType = int.Parse(arrayDRCol[2]);
            m_TimeValue = int.Parse(arrayDRCol[3]);
            m_Notification = arrayDRCol[4];

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// LocalNotification表数据管理器
    /// </summary>
    public class Tab_LocalNotificationProvider : DataInstance<Tab_LocalNotification>
    {
    }
}
