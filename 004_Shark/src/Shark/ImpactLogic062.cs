/*
 * Gives the holder a rebound percentage that stacks additively and applies only to attackers
 * matching a target mask. Activate resolves the configured percentage once. When another logic-62
 * impact merges in, RefreshBuff adds that impact's total while the count is under the overlay cap,
 * and DelOverLayCount takes one share away. Damage code reads the result through
 * GetReboundPercent, which returns 0 for a null or non-matching attacker.
 */
using UnityEngine;

namespace Shark
{
    class ImpactLogic062 : ImpactLogic
    {
        public static int ID = 62;

        private int m_TargetMask;
        private int m_ReboundPercent;
        private int m_RealReboundPercent;

        public int RealReboundPercent
        {
            get { return m_RealReboundPercent; }
        }

        public override bool OnInit()
        {
            m_TargetMask = ImpactData.ParamValue_List[0];
            m_ReboundPercent = ImpactData.ParamValue_List[1];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene scene = me.GetScene();
            if (scene == null)
            {
                return;
            }
            Obj_Character sender = scene.GetObjById(m_senderId) as Obj_Character;

            m_ReboundPercent = Impact_Core.Instance.CalcRealValueByIndex(m_ReboundPercent, sender, me);
            // The running total starts at one resolved share; RefreshBuff and DelOverLayCount
            // adjust it from there.
            m_RealReboundPercent = m_ReboundPercent;
            base.Activate(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            // Only a logic-62 source adds to the total; any other type returns after the base
            // refresh.
            var targetLogic = logic as ImpactLogic062;
            if (targetLogic == null)
            {
                return;
            }

            var maxBuffCount = GetOverlayCount(me);
            // Starting from count 1 with a cap of 3 and shares of 1000: the second merge gives
            // count 2 and total 2000, the third gives count 3 and total 3000, and a fourth hits
            // the cap, so the total stays at 3000.
            if (maxBuffCount != -1)
            {
                m_OverLayCount += 1;
                if (m_OverLayCount > maxBuffCount)
                {
                    m_OverLayCount = maxBuffCount;
                }
                else
                {
                    m_RealReboundPercent += targetLogic.RealReboundPercent;
                }
            }
            else
            {
                // When GetOverlayCount returns -1, the impact drops to a single stack and takes
                // the incoming total in place of adding it.
                m_OverLayCount = 1;
                m_RealReboundPercent = targetLogic.RealReboundPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            // Removes one share of this impact's own resolved percentage from the running total.
            m_RealReboundPercent -= m_ReboundPercent;
        }
        public int GetReboundPercent(Obj_Character me, Obj_Character vAttacker)
        {
            if (vAttacker == null)
            {
                return 0;
            }
            // Only ScanReturn_Nothing lets the attacker count; any other scan result means the
            // mask excludes it, and no rebound applies.
            EScanReturn ret = ScanOperator_AESkill.CanAddObj(me, vAttacker, m_TargetMask);
            if (ret != EScanReturn.ScanReturn_Nothing)
            {
                return 0;
            }

            return m_RealReboundPercent;
        }
    }
}
