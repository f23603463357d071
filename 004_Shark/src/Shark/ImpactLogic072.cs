/*
 * Gives the holder LowgearTimes charges, which ImpactLogic065 spends to ignore freezes. On
 * removal, the charges are reset to -1, the impact destroys itself, and the follow-up impact in
 * parameter 1 is sent to the holder with this impact's sender and skill context.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic072 : ImpactLogic
    {
        public static int ID = 72;

        private int m_DefCount;
        private int m_SubBuffId;

        public override bool OnInit()
        {
            m_DefCount = ImpactData.ParamValue_List[0];
            m_SubBuffId = ImpactData.ParamValue_List[1];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            me.LowgearTimes = m_DefCount;
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            me.LowgearTimes = -1;
            DestoryImpact(me);
            Impact_Core.Instance.SendImpactToUnit(me, m_SubBuffId, m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
        }
    }
}
