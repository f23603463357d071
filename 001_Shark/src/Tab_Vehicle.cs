using System;

namespace Shark
{
    /// <summary>
    /// One row of the Vehicle table (Table/Vehicle.txt): column 0 the id, then CanFly, CanQuit,
    /// ExistTime, ModifyAttr, RoleBaseId.
    /// </summary>
    public class Tab_Vehicle : IDataUnit
    {
        /// <summary>
        /// Reads the id set in Load, never triggering Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public bool CanFly
        {
            get { if (!mIsInit) Init(); return m_CanFly; }
        }
        public bool CanQuit
        {
            get { if (!mIsInit) Init(); return m_CanQuit; }
        }
        public int ExistTime
        {
            get { if (!mIsInit) Init(); return m_ExistTime; }
        }
        public bool ModifyAttr
        {
            get { if (!mIsInit) Init(); return m_ModifyAttr; }
        }
        public int RoleBaseId
        {
            get { if (!mIsInit) Init(); return m_RoleBaseId; }
        }
        private int m_Id;
        private bool m_CanFly;
        private bool m_CanQuit;
        private int m_ExistTime;
        private bool m_ModifyAttr;
        private int m_RoleBaseId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row needs a tab after the id, or Substring throws.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            // Case-insensitive text match. Any value other than "true" in some casing, such as
            // "1", becomes false silently.
            m_CanFly = tempString[1].ToUpper().Equals("TRUE");
            m_CanQuit = tempString[2].ToUpper().Equals("TRUE");
            // ExistTime is an int, so a value above 2147483647 throws OverflowException.
            m_ExistTime = int.Parse(tempString[3]);
            m_ModifyAttr = tempString[4].ToUpper().Equals("TRUE");
            m_RoleBaseId = int.Parse(tempString[5]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
