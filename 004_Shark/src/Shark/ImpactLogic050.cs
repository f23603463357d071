/*
 * Holds up to eight impact ids. When TakeEffect is called, it sends each of them to the owner with
 * the owner as sender and then destroys itself. Activate adds nothing beyond the base behaviour.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    class ImpactLogic050 : ImpactLogic
    {
        public static int ID = 50;
        private List<int> impactlist = new List<int>();

        public override bool OnInit()
        {
            // Only the first eight parameters are read, and only positive ids are kept.
            for (int i = 0; i < 8; ++i)
            {
                if (i >= ImpactData.ParamValue_List.Count)
                    break;
                
                int impactid = ImpactData.ParamValue_List[i];
                if (impactid > 0)
                {
                    impactlist.Add(impactid);
                }
            }
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            base.Activate(me);
        }

        public void TakeEffect(Obj_Character me)
        {
            for (int i = 0; i < impactlist.Count; ++i)
            {
                Impact_Core.Instance.SendImpactToUnit(me, impactlist[i], me.ObjId, OriginSkillId, SkillOriginTargetId, StackCount);
            }
            DestoryImpact(me);
        }
    }
}
