/*
 * Sends two follow-up impacts, from parameters 2 and 3, to the holder, but only when IsBodyImpact
 * confirms the holder matches the type and id in parameters 0 and 1. If the check fails, Activate
 * returns before base activation, so none of the base setup runs.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    class ImpactLogic069 : ImpactLogic
    {
        public static int ID = 69;
        private int m_Type;
        private int m_TypeId;
        private List<int> m_ImpactList;

        public override bool OnInit()
        {
            m_Type = ImpactData.ParamValue_List[0];
            m_TypeId = ImpactData.ParamValue_List[1];
            m_ImpactList = new List<int>();
            m_ImpactList.Add(ImpactData.ParamValue_List[2]);
            m_ImpactList.Add(ImpactData.ParamValue_List[3]);
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            if (!me.IsBodyImpact(m_Type, m_TypeId))
                return;
            for (int i = 0; i < m_ImpactList.Count; i++)
            {
                Impact_Core.Instance.SendImpactToUnit(me, m_ImpactList[i], m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
            }
            base.Activate(me);
        }
    }
}
