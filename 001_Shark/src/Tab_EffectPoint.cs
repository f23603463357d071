/*
 * Holds one row of an eleven-column tab-separated table keyed by ModelTypeId, where columns 1 to
 * 10 are attach-point path strings for centre, head, hands, feet, upper arm, wing, ShenQi and
 * weapon. Load either copies every column straight into fields or, when DataProvider.IsDelayLoad
 * is set, parses only the id and keeps the raw row for Init. Any getter other than ModelTypeId
 * runs Init on first read, which fills all ten strings at once and clears the stored row.
 */
using System;
using System.CodeDom;

namespace Shark
{
    public class Tab_EffectPoint : IDataUnit
    {
        public int ModelTypeId
        {
            get { return m_ModelTypeId; }
            set { m_ModelTypeId = value; }
        }
        public string CenterPointPath
        {
            get { if (!mIsInit) Init(); return m_CenterPointPath; }
            set { m_CenterPointPath = value; }
        }
        public string HeadPointPath
        {
            get { if (!mIsInit) Init(); return m_HeadPointPath; }
            set { m_HeadPointPath = value; }
        }
        public string LHandPointPath
        {
            get { if (!mIsInit) Init(); return m_LHandPointPath; }
            set { m_LHandPointPath = value; }
        }
        public string RHandPointPath
        {
            get { if (!mIsInit) Init(); return m_RHandPointPath; }
            set { m_RHandPointPath = value; }
        }
        public string LFootPointPath
        {
            get { if (!mIsInit) Init(); return m_LFootPointPath; }
            set { m_LFootPointPath = value; }
        }
        public string RFootPointPath
        {
            get { if (!mIsInit) Init(); return m_RFootPointPath; }
            set { m_RFootPointPath = value; }
        }
        public string LUpperArmPointPath
        {
            get { if (!mIsInit) Init(); return m_LUpperArmPointPath; }
            set { m_LUpperArmPointPath = value; }
        }
        public string WingPointPath
        {
            get { if (!mIsInit) Init(); return m_WingPointPath; }
            set { m_WingPointPath = value; }
        }
        public string ShenQiPointPath
        {
            get { if (!mIsInit) Init(); return m_ShenQiPointPath; }
            set { m_ShenQiPointPath = value; }
        }
        public string WeaponPointPath
        {
            get { if (!mIsInit) Init(); return m_WeaponPointPath; }
            set { m_WeaponPointPath = value; }
        }
        private int m_ModelTypeId;     // 模型ID
        private string m_CenterPointPath;     // 挂接点路径
        private string m_HeadPointPath;     // 挂接点路径
        private string m_LHandPointPath;     // 挂接点路径
        private string m_RHandPointPath;     // 挂接点路径
        private string m_LFootPointPath;     // 挂接点路径
        private string m_RFootPointPath;     // 挂接点路径
        private string m_LUpperArmPointPath;     // 挂接点路径
        private string m_WingPointPath;     // 挂接点路径
        private string m_ShenQiPointPath;     // 挂接点路径
        private string m_WeaponPointPath;     // 挂接点路径

        private string dataRow = string.Empty;
        /// <summary>
        /// Getters test this before returning; it becomes true after the eager branch of Load or
        /// after Init, and setters leave it alone, so a string set before the first read is
        /// overwritten by Init in delay mode.
        /// </summary>
        private bool mIsInit = false;



        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the leading id is parsed now; it must be followed by a tab or Substring
                // throws.
                m_ModelTypeId = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // None of the path columns are checked or trimmed: an empty cell yields an empty
                // string, and the row must have at least eleven fields or tempString[10] throws.
                string[] tempString = dataRow.Split('\t');
        
                m_ModelTypeId = int.Parse( tempString[0] );
        
                m_CenterPointPath = tempString[1];
        
                m_HeadPointPath = tempString[2];
        
                m_LHandPointPath = tempString[3];
        
                m_RHandPointPath = tempString[4];
        
                m_LFootPointPath = tempString[5];
        
                m_RFootPointPath = tempString[6];
        
                m_LUpperArmPointPath = tempString[7];
        
                m_WingPointPath = tempString[8];
        
                m_ShenQiPointPath = tempString[9];
        
                m_WeaponPointPath = tempString[10];
        
                mIsInit = true;
            }
        }

        public int GetId()
        {
            // Returns the key without touching mIsInit, so lookups by id leave delay-loaded rows
            // unparsed.
            return ModelTypeId;
        }

        /// <summary>
        /// Mirrors the eager branch of Load from column 1 onward; the two column maps must stay in
        /// step.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_CenterPointPath = tempString[1];

            m_HeadPointPath = tempString[2];

            m_LHandPointPath = tempString[3];

            m_RHandPointPath = tempString[4];

            m_LFootPointPath = tempString[5];

            m_RFootPointPath = tempString[6];

            m_LUpperArmPointPath = tempString[7];

            m_WingPointPath = tempString[8];

            m_ShenQiPointPath = tempString[9];

            m_WeaponPointPath = tempString[10];

            mIsInit = true; 
            // Clearing the row after parsing means Init has no data to work from if it is run a
            // second time.
            dataRow = string.Empty;
        }

    }
}
