using System;

namespace Shark
{
    /// <summary>
    /// One row of the WingBase table (Table/WingBase.txt): column 0 the id, then AdvancedExp,
    /// Attribute0ID, Attribute0Value, Attribute1ID, Attribute1Value, Attribute2ID, Attribute2Value,
    /// BreakItem, BreakItemID, FloorLevel, FlySpeed, LevelLimit, Name, PayItem, PayItemID,
    /// QuickenFlySpeed, StateLevel, WingPowerMax, WingPowerRecover.
    /// </summary>
    public class Tab_WingBase : IDataUnit
    {
        /// <summary>
        /// Reading the id never runs Init; every other getter parses the whole row on its first
        /// call.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int AdvancedExp
        {
            get { if (!mIsInit) Init(); return m_AdvancedExp; }
        }
        public int Attribute0ID
        {
            get { if (!mIsInit) Init(); return m_Attribute0ID; }
        }
        public int Attribute0Value
        {
            get { if (!mIsInit) Init(); return m_Attribute0Value; }
        }
        public int Attribute1ID
        {
            get { if (!mIsInit) Init(); return m_Attribute1ID; }
        }
        public int Attribute1Value
        {
            get { if (!mIsInit) Init(); return m_Attribute1Value; }
        }
        public int Attribute2ID
        {
            get { if (!mIsInit) Init(); return m_Attribute2ID; }
        }
        public int Attribute2Value
        {
            get { if (!mIsInit) Init(); return m_Attribute2Value; }
        }
        public int BreakItem
        {
            get { if (!mIsInit) Init(); return m_BreakItem; }
        }
        public int BreakItemID
        {
            get { if (!mIsInit) Init(); return m_BreakItemID; }
        }
        public int FloorLevel
        {
            get { if (!mIsInit) Init(); return m_FloorLevel; }
        }
        /// <summary>
        /// FlySpeed and QuickenFlySpeed are parsed with float.Parse, which follows the current
        /// culture's decimal separator.
        /// </summary>
        public float FlySpeed
        {
            get { if (!mIsInit) Init(); return m_FlySpeed; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        /// <summary>
        /// Name is taken as raw text from column 13; it cannot contain a tab, because the row is
        /// split on tabs.
        /// </summary>
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int PayItem
        {
            get { if (!mIsInit) Init(); return m_PayItem; }
        }
        public int PayItemID
        {
            get { if (!mIsInit) Init(); return m_PayItemID; }
        }
        public float QuickenFlySpeed
        {
            get { if (!mIsInit) Init(); return m_QuickenFlySpeed; }
        }
        public int StateLevel
        {
            get { if (!mIsInit) Init(); return m_StateLevel; }
        }
        public int WingPowerMax
        {
            get { if (!mIsInit) Init(); return m_WingPowerMax; }
        }
        public int WingPowerRecover
        {
            get { if (!mIsInit) Init(); return m_WingPowerRecover; }
        }
        private int m_Id;
        private int m_AdvancedExp;
        private int m_Attribute0ID;
        private int m_Attribute0Value;
        private int m_Attribute1ID;
        private int m_Attribute1Value;
        private int m_Attribute2ID;
        private int m_Attribute2Value;
        private int m_BreakItem;
        private int m_BreakItemID;
        private int m_FloorLevel;
        private float m_FlySpeed;
        private int m_LevelLimit;
        private string m_Name;
        private int m_PayItem;
        private int m_PayItemID;
        private float m_QuickenFlySpeed;
        private int m_StateLevel;
        private int m_WingPowerMax;
        private int m_WingPowerRecover;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab: for "40\t..." Substring(0, 2) gives "40". A
            // row without a tab throws.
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
            // Needs at least 20 fields. Each index matches the position in the summary list,
            // counting the id as 0, so Name sits at 13 and WingPowerRecover at 19.
            string[] tempString = dataRow.Split('\t');
            // A non-numeric or empty field in any int column throws FormatException here, so in
            // delay mode a bad row surfaces on first property read, not at load.
            m_AdvancedExp = int.Parse(tempString[1]);
            m_Attribute0ID = int.Parse(tempString[2]);
            m_Attribute0Value = int.Parse(tempString[3]);
            m_Attribute1ID = int.Parse(tempString[4]);
            m_Attribute1Value = int.Parse(tempString[5]);
            m_Attribute2ID = int.Parse(tempString[6]);
            m_Attribute2Value = int.Parse(tempString[7]);
            m_BreakItem = int.Parse(tempString[8]);
            m_BreakItemID = int.Parse(tempString[9]);
            m_FloorLevel = int.Parse(tempString[10]);
            m_FlySpeed = float.Parse(tempString[11]);
            m_LevelLimit = int.Parse(tempString[12]);
            m_Name = tempString[13];
            m_PayItem = int.Parse(tempString[14]);
            m_PayItemID = int.Parse(tempString[15]);
            m_QuickenFlySpeed = float.Parse(tempString[16]);
            m_StateLevel = int.Parse(tempString[17]);
            m_WingPowerMax = int.Parse(tempString[18]);
            m_WingPowerRecover = int.Parse(tempString[19]);
            // Set only after all nineteen columns parse, so a failed row keeps its text and is
            // retried on the next read.
            mIsInit = true;
            // After this, running Init again would split an empty string and fail on index 1.
            dataRow = string.Empty;
        }
    }
}
