/*
 * Collects skill-level bonuses per skill base id, summing repeated additions, and keeps a running
 * integer code derived from every addition. Lookups go by base id directly or by a Tab_SkillEx id
 * resolved to its base id. The bonuses can be copied into SkillAddtion message entries, and
 * CleanUp resets both the totals and the code.
 */
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// 用来处理目标的技能增幅
    /// </summary>
    public class ObjSkillAddtion
    {
        /// <summary>
        /// Maps each skill base id to its accumulated level bonus, with one entry per base id.
        /// </summary>
        private Dictionary<int, int> m_SkillLevelAdd = new Dictionary<int, int>();


        /// <summary>
        /// A running sum of nSkillBaseId * 100 + nLevelAddtion over every AddSkillLevel call. For
        /// example, adding (12, 3) and then (12, 2) gives 1203 + 1202 = 2405. The sum does not
        /// depend on call order.
        /// </summary>
        private int m_DistCode;
        public int DistCode
        {
            get { return m_DistCode; }
        }

        /// <summary>
        /// 添加技能加成
        /// </summary>
        /// <param name="nSkillBaseId"></param>
        /// <param name="nLevelAddtion"></param>
        public void AddSkillLevel(int nSkillBaseId, int nLevelAddtion)
        {
            if (!m_SkillLevelAdd.ContainsKey(nSkillBaseId))
            {
                m_SkillLevelAdd.Add(nSkillBaseId, nLevelAddtion);
            }
            else
            {
                // A repeated base id adds to its existing bonus instead of replacing it.
                m_SkillLevelAdd[nSkillBaseId] += nLevelAddtion;
            }

            m_DistCode += nSkillBaseId * 100 + nLevelAddtion;
        }

        /// <summary>
        /// Appends one entry per base id to vList without clearing it first. The entries follow the
        /// dictionary's enumeration order.
        /// </summary>
        public void FillMsgList(List<SkillAddtion> vList)
        {
            foreach (KeyValuePair<int, int> vPair in m_SkillLevelAdd)
            {
                SkillAddtion vSkillAddtion = new SkillAddtion();
                vSkillAddtion.SkillBaseId = vPair.Key;
                vSkillAddtion.SkillAddLevel = vPair.Value;

                vList.Add(vSkillAddtion);
            }
        }

        /// <summary>
        /// 根据BaseId获取基础ID的技能等级加成
        /// </summary>
        /// <param name="nSkillBaseId"></param>
        /// <returns></returns>
        public int GetSkillLevelAddtionByBaseId(int nSkillBaseId)
        {
            if (!m_SkillLevelAdd.ContainsKey(nSkillBaseId))
            {
                return 0;
            }

            return m_SkillLevelAdd[nSkillBaseId];
        }

        /// <summary>
        /// 清空数据
        /// </summary>
        public void CleanUp()
        {
            m_SkillLevelAdd.Clear();
            m_DistCode = 0;
        }

        /// <summary>
        /// Returns 0 when the SkillEx id has no row; otherwise it resolves the row's BaseId and
        /// uses the base-id lookup.
        /// </summary>
        public int GetSkillLevelAddtionByExId(int nSkillExId)
        {
            Tab_SkillEx vSkill = DataInstance<Tab_SkillEx>.Instance.GetDataById(nSkillExId);
            if (null == vSkill)
            {
                return 0;
            }

            return GetSkillLevelAddtionByBaseId(vSkill.BaseId);
        }
    }

}
