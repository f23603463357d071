/*
 * Sends up to four impacts to the owner whenever a matching skill is used. OnUserSkill looks the
 * skill up in Tab_SkillEx and compares it by base id for type 1 or by exact id for type 2. Any
 * other type matches every skill found in the table.
 */
using System.Collections.Generic;

namespace Shark
{
    class ImpactLogic048 : ImpactLogic
    {
        public static int ID = 48;
        private int m_SkillType;
        private int m_SkillId;
        private List<int> m_ImpactList = new List<int>();

        public override bool OnInit()
        {
            m_SkillType = ImpactData.ParamValue_List[0];
            m_SkillId = ImpactData.ParamValue_List[1];
            // Reads parameters [2] to [5] directly, so the list needs at least six entries.
            // Negative ids are skipped.
            for (int i = 2; i < 6; ++i)
            {
                int nImpactId = ImpactData.ParamValue_List[i];
                if (nImpactId < 0)
                    continue;
                m_ImpactList.Add(nImpactId);
            }

            return true;
        }

        public void OnUserSkill(int nSkillId, Obj_Character me)
        {
            Tab_SkillEx t = DataInstance<Tab_SkillEx>.Instance.GetDataById(nSkillId);
            if (null == t)
            {
                // Skill ids missing from the table send nothing.
                return;
            }

            //如果技能种类完不匹配，代码就直接退出了
            switch (m_SkillType)
            {
                case 1:
                    if (t.BaseId != m_SkillId)
                        return;
                    break;
                case 2:
                    if (nSkillId != m_SkillId)
                        return;
                    break;
            }

            for (int i = 0; i < m_ImpactList.Count; ++i)
            {
                Impact_Core.Instance.SendImpactToUnit(me, m_ImpactList[i], me.ObjId);
            }

        }

    }
}
