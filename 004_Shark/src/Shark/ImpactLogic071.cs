/*
 * On activation, after base activation, reduces the cooldown of the passive skill in parameter 0
 * by the amount in parameter 1 through UpdateSkillPassiveCDTime.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic071 : ImpactLogic
    {
        public static int ID = 71;

        private int m_PassiveSkillId;
        private int m_ReduceCd;

        public override bool OnInit()
        {
            m_PassiveSkillId = ImpactData.ParamValue_List[0];
            m_ReduceCd = ImpactData.ParamValue_List[1];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            me.UpdateSkillPassiveCDTime(me, m_PassiveSkillId, m_ReduceCd);
        }
    }
}
