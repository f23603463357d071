/*
 * On activation, runs the passive skill from parameter 0 through IgnoreCdTakeEffect, then destroys
 * itself at once without calling base activation.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic067 : ImpactLogic
    {
        public static int ID = 67;

        private int m_PassiveSkillId;

        public override bool OnInit()
        {
            m_PassiveSkillId = ImpactData.ParamValue_List[0];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            me.IgnoreCdTakeEffect(me, m_PassiveSkillId);
            DestoryImpact(me);
        }
    }
}
