/*
 * Holds one row of a tab-separated table as typed fields, parsed either all at once or on first
 * use. Load reads DataProvider.IsDelayLoad: when it is set, only the leading id column is parsed
 * and the raw row is kept in dataRow; otherwise every column is parsed immediately. Each getter
 * other than Id checks mIsInit and calls Init, which parses the kept row, fills the fields and
 * clears dataRow.
 */
using System;
using System.Collections.Generic;
using System.CodeDom;

namespace Shark
{
    public class Tab_DestinyBloodSkillDes : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
            set { m_Name = value; }
        }
        public string Icon
        {
            get { if (!mIsInit) Init(); return m_Icon; }
            set { m_Icon = value; }
        }
        public int MaxLevel
        {
            get { if (!mIsInit) Init(); return m_MaxLevel; }
            set { m_MaxLevel = value; }
        }
        public int StrDicID
        {
            get { if (!mIsInit) Init(); return m_StrDicID; }
            set { m_StrDicID = value; }
        }

        /// <summary>
        /// The eight columns from index 5 to 12 alternate between the two lists, so each list gets
        /// four values in column order; for columns 5..12 holding 10,1,20,2,30,3,40,4,
        /// BasicValueList becomes [10,20,30,40] and DescParamList becomes [1,2,3,4].
        /// </summary>
        public List<float> BasicValueList
        {
            get { if (!mIsInit) Init(); return m_BasicValueList; }
            set { m_BasicValueList = value; }
        }
        public List<float> DescParamList
        {
            get { if (!mIsInit) Init(); return m_DescParamList; }
            set { m_DescParamList = value; }
        }
        private int m_Id;     // 点
        private string m_Name;
        private string m_Icon;
        private int m_MaxLevel;
        private int m_StrDicID;
        /// <summary>
        /// Both lists start empty and are appended to, never replaced, by Load or Init, so index i
        /// in one list pairs with index i in the other.
        /// </summary>
        private List<float> m_BasicValueList = new List<float>();     // 基础属性理论值  左边
        private List<float> m_DescParamList = new List<float>();     // 描述参数值   右边

        private string dataRow = string.Empty;
        /// <summary>
        /// False until a full parse has run; the setters leave it unchanged, so in delay-load mode
        /// a value set before the first getter call is overwritten when that getter runs Init.
        /// </summary>
        private bool mIsInit = false;



        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id is everything before the first tab; a row with no tab makes IndexOf
                // return -1 and Substring throw.
                m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tempString = dataRow.Split('\t');
        
                m_Id = int.Parse( tempString[0] );
        
                m_Name = tempString[1];
        
                m_Icon = tempString[2];
        
                m_MaxLevel = int.Parse( tempString[3] );
        
                m_StrDicID = int.Parse( tempString[4] );
        
                m_BasicValueList.Add( float.Parse( tempString[5] ) );

                m_DescParamList.Add( float.Parse( tempString[6] ) );

                m_BasicValueList.Add( float.Parse( tempString[7] ) );

                m_DescParamList.Add( float.Parse( tempString[8] ) );

                m_BasicValueList.Add( float.Parse( tempString[9] ) );

                m_DescParamList.Add( float.Parse( tempString[10] ) );

                m_BasicValueList.Add( float.Parse( tempString[11] ) );

                m_DescParamList.Add( float.Parse( tempString[12] ) );

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Reads the row kept by a delay-mode Load and skips column 0 because the id was already
        /// parsed there.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_Name = tempString[1];

            m_Icon = tempString[2];

            m_MaxLevel = int.Parse( tempString[3] );

            m_StrDicID = int.Parse( tempString[4] );

            m_BasicValueList.Add( float.Parse( tempString[5] ) );

            m_DescParamList.Add( float.Parse( tempString[6] ) );

            m_BasicValueList.Add( float.Parse( tempString[7] ) );

            m_DescParamList.Add( float.Parse( tempString[8] ) );

            m_BasicValueList.Add( float.Parse( tempString[9] ) );

            m_DescParamList.Add( float.Parse( tempString[10] ) );

            m_BasicValueList.Add( float.Parse( tempString[11] ) );

            m_DescParamList.Add( float.Parse( tempString[12] ) );

            mIsInit = true; 
            dataRow = string.Empty;
        }

    }
}
