/*
 * Holds one row of a three-column tab-separated table (ID, name, LevelVisible). The row is parsed
 * at Load, or, when DataProvider.IsDelayLoad is set, on the first read of Name or LevelVisible
 * through Init, which then clears the stored row.
 */
using System;
using System.CodeDom;

namespace Shark
{
    public class Tab_EquipCompoundTypeSetting : IDataUnit
    {
        public int ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }
        public int LevelVisible
        {
            get { if (!mIsInit) Init(); return m_LevelVisible; }
            set { m_LevelVisible = value; }
        }
        private int m_ID;     // id
        private string m_Name;     // 名称
        private int m_LevelVisible;     // 装备提升面板是否显示

        private string dataRow = string.Empty;
        private bool mIsInit = false;



        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The ID is the text before the first tab, so the row must contain a tab or
                // Substring throws.
                m_ID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tempString = dataRow.Split('\t');
        
                m_ID = int.Parse( tempString[0] );
        
                m_Name = tempString[1];
        
                // LevelVisible is parsed as an int, so a blank cell throws FormatException instead
                // of giving 0.
                m_LevelVisible = int.Parse( tempString[2] );
        
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_Name = tempString[1];

            m_LevelVisible = int.Parse( tempString[2] );

            mIsInit = true; 
            dataRow = string.Empty;
        }

    }
}
