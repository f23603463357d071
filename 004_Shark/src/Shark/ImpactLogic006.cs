/*
 * Grants a critical bonus that GetAddCritical hands out only against targets that pass
 * m_TargetMask and are at or below an HP threshold in units of 1/10000. Activate converts the
 * configured values through CalcRealValueByIndex with the sender and seeds the Real totals.
 * RefreshBuff stacks a reapplied copy's totals up to the overlay cap, and DelOverLayCount removes
 * one layer. With m_TriggerOnce set, the first successful query destroys the buff.
 */
namespace Shark
{
    class ImpactLogic006 : ImpactLogic
    {
        public static int ID = 6;

        private int m_CriticalPercent;
        private int m_HitPercent;
        private int m_HpRate;
        private int m_TargetMask;
        private bool m_TriggerOnce;
        /// <summary>
        /// Stacked totals across layers; m_CriticalPercent and m_HitPercent keep the single-layer
        /// values that DelOverLayCount subtracts.
        /// </summary>
        private int m_RealCriticalPercent;
        private int m_RealHitPercent;

        public int RealCriticalPercent
        {
            get { return m_RealCriticalPercent; }
        }

        public int RealHitPercent
        {
            get { return m_RealHitPercent; }
        }
        
        public override bool OnInit()
        {
            m_CriticalPercent = this.ImpactData.ParamValue_List[0];
            m_HitPercent = this.ImpactData.ParamValue_List[1];
            m_HpRate = this.ImpactData.ParamValue_List[2];
            m_TargetMask = this.ImpactData.ParamValue_List[3];
            m_TriggerOnce = this.ImpactData.ParamValue_List[4] > 0;
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            Scene pScene = me.GetScene();
            if (pScene == null)
            {
                return;
            }
            Obj_Character pSender = pScene.GetObjById(this.m_senderId, true) as Obj_Character;

            m_CriticalPercent = Impact_Core.Instance.CalcRealValueByIndex(m_CriticalPercent, pSender, null);
            m_RealCriticalPercent = m_CriticalPercent;
            m_HitPercent = Impact_Core.Instance.CalcRealValueByIndex(m_HitPercent, pSender, null);
            m_RealHitPercent = m_HitPercent;
            m_HpRate = Impact_Core.Instance.CalcRealValueByIndex(m_HpRate, pSender, null);

            base.Activate(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic006 pLogic = logic as ImpactLogic006;
            if (pLogic == null)
            {
                return;
            }
            // A result of -1 from GetOverlayCount means no stacking, so the new copy's totals
            // replace the current ones at one layer. Otherwise each refresh adds a layer, and at a
            // cap of 3 a fourth refresh clamps back to 3 and adds nothing.
            if (GetOverlayCount(me) != -1)
            {
                m_OverLayCount++;
                if (m_OverLayCount > GetOverlayCount(me))
                {
                    m_OverLayCount = GetOverlayCount(me);
                }
                else
                {
                    m_RealCriticalPercent += pLogic.RealCriticalPercent;
                    m_RealHitPercent += pLogic.m_RealHitPercent;
                }
            }
            else
            {
                m_OverLayCount = 1;
                m_RealCriticalPercent = pLogic.RealCriticalPercent;
                m_RealHitPercent = pLogic.RealHitPercent;
            }
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            m_RealCriticalPercent -= m_CriticalPercent;
            m_RealHitPercent -= m_HitPercent;
        }

        public int GetAddCritical(Obj_Character me, Obj_Character vTarget)
        {
            if (vTarget == null)
            {
                return 0;
            }
            if (FadeOut)
            {
                return 0;
            }

            EScanReturn eSR = ScanOperator_AESkill.CanAddObj(me, vTarget, m_TargetMask);
            if (eSR != EScanReturn.ScanReturn_Nothing)
            {
                return 0;
            }

            // HP ratio is scaled to 1/10000, so 300 of 1000 HP gives 3000, which passes an
            // m_HpRate of 5000.
            if ((double)vTarget.Hp/(double)vTarget.ActualProperty.HpMax*10000 > m_HpRate)
            {
                return 0;
            }

           
            if (m_TriggerOnce)
            {
                // The bonus below is still returned for this call even though DestoryImpact has
                // been called.
                this.DestoryImpact(me);
            }
            return m_RealCriticalPercent;
        }
    }
}
