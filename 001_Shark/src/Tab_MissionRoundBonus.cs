/*
 * Holds one row of a tab-separated reward table, keyed by an integer Id, and turns its columns
 * into typed values. Load either parses every column at once or, when DataProvider.IsDelayLoad is
 * set, keeps the raw row and reads only the Id. In the delayed case, the first read of any other
 * property runs Init to parse the rest. mIsInit and dataRow link the two paths, so Load must run
 * before any property other than Id is read.
 */
using System;
using Shark;
using System.Collections.Generic;

namespace Shark 
{
    /// <summary>
    /// 异步任务奖励和提交数量
    /// </summary>
    public class Tab_MissionRoundBonus : IDataUnit
    {
        /// <summary>
        /// 异步ID
        /// </summary>
        int m_Id;
        /// <summary>
        /// Both load paths fill Id, and its getter never calls Init, so reading it does not force
        /// the rest of a delay-loaded row to be parsed.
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
        /// 经验奖励系数列表
        /// </summary>
        List<long> m_ExpRateList = new List<long>();
        /// <summary>
        /// One full parse adds exactly two entries to each list: index 0 from the first column
        /// group and index 1 from the second.
        /// </summary>
        public List<long> ExpRateList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_ExpRateList;
            }
            set
            {
                m_ExpRateList = value;
            }
        }

        /// <summary>
        /// 银币奖励系数列表
        /// </summary>
        List<long> m_BindMoneyRateList = new List<long>();
        public List<long> BindMoneyRateList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_BindMoneyRateList;
            }
            set
            {
                m_BindMoneyRateList = value;
            }
        }

        /// <summary>
        /// 奖励BOSS指引符数量
        /// </summary>
        List<int> m_BossItemCountList = new List<int>();
        public List<int> BossItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_BossItemCountList;
            }
            set
            {
                m_BossItemCountList = value;
            }
        }

        /// <summary>
        /// 奖励指引符编号列表
        /// </summary>
        List<int> m_ItemCountList = new List<int>();
        public List<int> ItemCountList
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_ItemCountList;
            }
            set
            {
                m_ItemCountList = value;
            }
        }

        /// <summary>
        /// 元神经验系数
        /// </summary>
        long m_YuanShenExpRate;
        public long YuanShenExpRate
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_YuanShenExpRate;
            }
            set
            {
                m_YuanShenExpRate = value;
            }
        }

        /// <summary>
        /// Load table by data row.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// False while a delay-loaded row still waits in dataRow; both parse paths set it to true,
        /// so the getters run Init at most once.
        /// </summary>
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed, so a row with no tab makes IndexOf
                // return -1 and Substring throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            
            // Expects ten columns in this order: Id, then two groups of exp rate, bind money rate,
            // boss item count and item count, then the YuanShen rate. The tab-separated row
            // 7,100,200,1,2,150,250,3,4,50 gives ExpRateList [100, 150], BindMoneyRateList [200,
            // 250], BossItemCountList [1, 3], ItemCountList [2, 4] and YuanShenExpRate 50.
            string[] colList = dataRow.Split('\t');
            int index = 0;
            m_Id = int.Parse(colList[index]);
            index++;           
            m_ExpRateList.Add(long.Parse(colList[index]));
            index++;           
            m_BindMoneyRateList.Add(long.Parse(colList[index]));
            index++;           
            m_BossItemCountList.Add(int.Parse(colList[index]));
            index++;           
            m_ItemCountList.Add(int.Parse(colList[index]));
            index++;        
            // Second column group; its values become index 1 of each list.
            m_ExpRateList.Add(long.Parse(colList[index]));
            index++;           
            m_BindMoneyRateList.Add(long.Parse(colList[index]));
            index++;           
            m_BossItemCountList.Add(int.Parse(colList[index]));
            index++;           
            m_ItemCountList.Add(int.Parse(colList[index]));
            index++;           
            m_YuanShenExpRate = long.Parse(colList[index]);
            mIsInit = true;
        }

        /// <summary>
        /// Revert IDataUnit.GetId to int
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] colList = dataRow.Split('\t');
            // Starts at column 1 because Load already parsed the Id from column 0; the column
            // order must match the eager path in Load.
            int index = 1;
            m_ExpRateList.Add(long.Parse(colList[index]));
            index++;
            m_BindMoneyRateList.Add(long.Parse(colList[index]));
            index++;
            m_BossItemCountList.Add(int.Parse(colList[index]));
            index++;
            m_ItemCountList.Add(int.Parse(colList[index]));
            index++;
            m_ExpRateList.Add(long.Parse(colList[index]));
            index++;
            m_BindMoneyRateList.Add(long.Parse(colList[index]));
            index++;
            m_BossItemCountList.Add(int.Parse(colList[index]));
            index++;
            m_ItemCountList.Add(int.Parse(colList[index]));
            index++;
            m_YuanShenExpRate = long.Parse(colList[index]);
            mIsInit = true;
            // The raw row is dropped once parsed, so it is not kept alongside the parsed values.
            this.dataRow = string.Empty;
        }
    }
    
    /// <summary>
    /// 异步任务奖励和提交数量Table Provider
    /// </summary>
    public class Tab_MissionRoundBonusProvider : DataInstance<Tab_MissionRoundBonus>
    {

    }
}
