/*
 * Freezes the holder unless it has LowgearTimes left, in which case one charge is spent and the
 * impact removes itself. Otherwise a passive skill on FreezePlayer can cancel the freeze (a result
 * of 100 or more destroys the impact). IsOnAddDebuff can also stop the state change; failing both,
 * FROZEN is set with the id from HaveFrozenImpact. When the last frozen impact leaves, FROZEN is
 * cleared and each id in the parameter list, up to the first -1, is sent to the holder as a
 * follow-up.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic065 : ImpactLogic
    {
        public static int ID = 65;

        public override bool OnInit()
        {
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
            // ImpactLogic072 sets this count and resets it to -1 on removal, which fails this
            // check just as 0 does.
            if(me.LowgearTimes > 0)
            {
                    me.DownLowgearTimes(1);
                    DestoryImpact(me);
            }
            else
            {
                var sender = me.GetScene().GetObjById(m_senderId);
                if (me.TriggerPassiveSkill(EPassiveSkillTriggerType.FreezePlayer, -1, -1, sender == null ? (ObjType)(-1) : sender.GetObjType()) >= 100)
                {
                    DestoryImpact(me);
                    return;
                }

                if(IsOnAddDebuff(me, sender))
                {
                    return;
                }

                int logicId = 0;
                me.HaveFrozenImpact(out logicId);
                me.SetLimitState(ELimitState.FROZEN, true, logicId);
            }
 
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            base.OnImpactRemove(me);
            int logicId = 0;
            bool bHas = me.HaveFrozenImpact(out logicId);
            if (!bHas)
            {
                me.SetLimitState(ELimitState.FROZEN, bHas, logicId);
                // Every parameter is a follow-up impact id and -1 ends the list, so 3001, 3002, -1
                // sends two impacts.
                for (int i = 0; i < ImpactData.ParamValue_List.Count; i++)
                {
                    if (ImpactData.ParamValue_List[i] == -1)
                    {
                        break;
                    }
                    Impact_Core.Instance.SendImpactToUnit(me, ImpactData.ParamValue_List[i], m_senderId, OriginSkillId, SkillOriginTargetId, StackCount);
                }
            }
        }
    }
}
