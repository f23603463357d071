/*
 * Sends up to four configured impacts once the owner is dead, then removes itself. Activate clears
 * the one-shot flag, and HeartBeat checks IsAlive on each tick while the impact is not fading out,
 * crediting the sent impacts to the original sender.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    class ImpactLogic043 : ImpactLogic
    {
        public static int ID = 43;
        private bool isTrigger = false;
        List<int> impactList = new List<int>();
        public override bool OnInit()
        {
            impactList.Clear();
            // Reads at most the first four parameters and stops early on a shorter list.
            // Non-positive entries are treated as empty.
            for (int i = 0; i < 4; ++i)
            {
                if (i >= ImpactData.ParamValue_List.Count)
                    break;
                if (ImpactData.ParamValue_List[i] > 0)
                {
                    impactList.Add(ImpactData.ParamValue_List[i]);
                }
            }
            return true;
        }
        
        public override void Activate(Obj_Character me)
        {
            isTrigger = false;
            // 设置触发条件
            base.Activate(me);
        }

        public override void HeartBeat(Obj_Character me)
        {
            base.HeartBeat(me);

            if (false == FadeOut && !isTrigger)
            {
                
                if (me.IsAlive == false)
                {
                    // Set before sending, so a dead owner triggers the impacts only once per
                    // activation.
                    isTrigger = true;
                    for (int i = 0; i < impactList.Count; ++i)
                    {
                        Impact_Core.Instance.SendImpactToUnit(me, impactList[i],
                        m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
                    }
                    DestoryImpact(me);
                }
            }
        }
    }
}
