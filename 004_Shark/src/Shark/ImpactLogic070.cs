/*
 * Fires an impact on the holder when a roll falls in the low or high band of a range. The two band
 * rates come from parameters 0 and 1 in 1/10000 units, and -1 turns a band off. TakeEffect is
 * called with the range bounds and the rolled number.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic070 : ImpactLogic
    {
        public static int ID = 70;

        private float m_BeforeRate;
        private float m_AfterRate;
        private int m_ImpactId;

        public override bool OnInit()
        {
            m_BeforeRate = ImpactData.ParamValue_List[0] == -1 ? -1 : ImpactData.ParamValue_List[0] / 10000f;
            m_AfterRate = ImpactData.ParamValue_List[1] == -1 ? -1 : ImpactData.ParamValue_List[1] / 10000f;
            m_ImpactId = ImpactData.ParamValue_List[2];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
        }

        public void TakeEffect(Obj_Character me, int maxNum, int baseNum, int randnoNum)
        { 
            // With max 100, base 0 and rates 0.3 and 0.2, rolls up to 30 or from 80 up both trigger.
            int beforeRate = (int)(((maxNum - baseNum) * m_BeforeRate) + baseNum);
            // The int casts truncate both boundaries. If both bands match, the impact is still
            // sent only once, with a stack count of 0.
            int afterRate = (int)(maxNum - ((maxNum - baseNum) * m_AfterRate));
            if ((m_BeforeRate != -1 && randnoNum <= beforeRate) || (m_AfterRate != -1 && randnoNum >= afterRate))
            {
                Impact_Core.Instance.SendImpactToUnit(me, m_ImpactId, me.ObjId, OriginSkillId, SkillOriginTargetId, 0);
            }
        }
    }
}
