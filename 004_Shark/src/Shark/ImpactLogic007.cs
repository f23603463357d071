/*
 * Adds fifteen flat attribute bonuses (attack, defence, hit, dodge, critical and related values,
 * max HP) taken from configured parameters 0 to 14. Activate converts each one through
 * CalcRealValueByIndex with the sender and copies it into the Real totals, which describe all
 * stacked layers. RefreshBuff merges a reapplied copy into those totals and DelOverLayCount takes
 * one layer off. RefreshBuff (once past its type check), DelOverLayCount and OnImpactRemove all
 * end with ResetCharacterAtta. Each per-layer field and its Real total must stay paired one to
 * one, because removing a layer subtracts exactly the per-layer value.
 */
namespace Shark
{
    class ImpactLogic007 : ImpactLogic
    {
        public static int ID = 7;

        /// <summary>
        /// Per-layer values: the raw parameter after OnInit, and the converted value once Activate
        /// runs. DelOverLayCount subtracts these from the totals.
        /// </summary>
        private int m_PDefense;
        private int m_PAttack;
        private int m_MDefense;
        private int m_MAttack;
        private int m_Hit;
        private int m_Dodge;
        private int m_Critical;
        private int m_DeCritical;
        private int m_Strike;
        private int m_Ductical;
        private int m_CritiAdd;
        private int m_CritiMis;
        private int m_PMAttack;
        private int m_PMDefence;
        private int m_HpMax;

        /// <summary>
        /// Totals over all stacked layers; another instance reads them through the properties below
        /// when they are merged in RefreshBuff.
        /// </summary>
        private int m_RealPDefense;
        private int m_RealPAttack;
        private int m_RealMDefense;
        private int m_RealMAttack;
        private int m_RealHit;
        private int m_RealDodge;
        private int m_RealCritical;
        private int m_RealDeCritical;
        private int m_RealStrike;
        private int m_RealDuctical;
        private int m_RealCritiAdd;
        private int m_RealCritiMis;
        private int m_RealPMAttack;
        private int m_RealPMDefence;
        private int m_RealHpMax;

        /// <summary>
        /// Read-only, so another instance can merge this one's totals without changing them.
        /// </summary>
        public int RealPDefense
        {
            get { return m_RealPDefense; }
        }

        public int RealPAttack
        {
            get { return m_RealPAttack; }
        }

        public int RealMDefense
        {
            get { return m_RealMDefense; }
        }

        public int RealMAttack
        {
            get { return m_RealMAttack; }
        }

        public int RealHit
        {
            get { return m_RealHit; }
        }

        public int RealDodge
        {
            get { return m_RealDodge; }
        }

        public int RealCritical
        {
            get { return m_RealCritical; }
        }

        public int RealDeCritical
        {
            get { return m_RealDeCritical; }
        }

        public int RealStrike
        {
            get { return m_RealStrike; }
        }

        public int RealDuctical
        {
            get { return m_RealDuctical; }
        }

        public int RealCritiAdd
        {
            get { return m_RealCritiAdd; }
        }

        public int RealCritiMis
        {
            get { return m_RealCritiMis; }
        }

        public int RealPMAttack
        {
            get { return m_RealPMAttack; }
        }

        public int RealPMDefence
        {
            get { return m_RealPMDefence; }
        }

        public int RealHpMax
        {
            get { return m_RealHpMax; }
        }
        
        public override bool OnInit()
        {
            // Indexes 0 to 14 map to the fields in declaration order, so the parameter list must
            // have at least 15 entries.
            this.m_PDefense = this.ImpactData.ParamValue_List[0];
            this.m_PAttack = this.ImpactData.ParamValue_List[1];
            this.m_MDefense = this.ImpactData.ParamValue_List[2];
            this.m_MAttack = this.ImpactData.ParamValue_List[3];
            this.m_Hit = this.ImpactData.ParamValue_List[4];
            this.m_Dodge = this.ImpactData.ParamValue_List[5];
            this.m_Critical = this.ImpactData.ParamValue_List[6];
            this.m_DeCritical = this.ImpactData.ParamValue_List[7];
            this.m_Strike = this.ImpactData.ParamValue_List[8];
            this.m_Ductical = this.ImpactData.ParamValue_List[9];
            this.m_CritiAdd = this.ImpactData.ParamValue_List[10];
            this.m_CritiMis = this.ImpactData.ParamValue_List[11];
            this.m_PMAttack = this.ImpactData.ParamValue_List[12];
            this.m_PMDefence = this.ImpactData.ParamValue_List[13];
            this.m_HpMax = this.ImpactData.ParamValue_List[14];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            // Without a scene the buff is not activated and no values are converted.
            Scene pScene = me.GetScene();
            if (pScene == null)
            {
                return;
            }
            Obj_Character pSender = pScene.GetObjById(this.m_senderId, true) as Obj_Character;

            // Converts in place, so after this the per-layer fields hold the sender-scaled values
            // rather than the raw parameters.
            this.m_PDefense = Impact_Core.Instance.CalcRealValueByIndex(this.m_PDefense, pSender, null);
            this.m_PAttack = Impact_Core.Instance.CalcRealValueByIndex(this.m_PAttack, pSender, null);
            this.m_MDefense = Impact_Core.Instance.CalcRealValueByIndex(this.m_MDefense, pSender, null);
            this.m_MAttack = Impact_Core.Instance.CalcRealValueByIndex(this.m_MAttack, pSender, null);
            this.m_Hit = Impact_Core.Instance.CalcRealValueByIndex(this.m_Hit, pSender, null);
            this.m_Dodge = Impact_Core.Instance.CalcRealValueByIndex(this.m_Dodge, pSender, null);
            this.m_Critical = Impact_Core.Instance.CalcRealValueByIndex(this.m_Critical, pSender, null);
            this.m_DeCritical = Impact_Core.Instance.CalcRealValueByIndex(this.m_DeCritical, pSender, null);
            this.m_Strike = Impact_Core.Instance.CalcRealValueByIndex(this.m_Strike, pSender, null);
            this.m_Ductical = Impact_Core.Instance.CalcRealValueByIndex(this.m_Ductical, pSender, null);
            this.m_CritiAdd = Impact_Core.Instance.CalcRealValueByIndex(this.m_CritiAdd, pSender, null);
            this.m_CritiMis = Impact_Core.Instance.CalcRealValueByIndex(this.m_CritiMis, pSender, null);
            this.m_PMAttack = Impact_Core.Instance.CalcRealValueByIndex(this.m_PMAttack, pSender, null);
            this.m_PMDefence = Impact_Core.Instance.CalcRealValueByIndex(this.m_PMDefence, pSender, null);
            this.m_HpMax = Impact_Core.Instance.CalcRealValueByIndex(this.m_HpMax, pSender, null);

            // A fresh instance starts as a single layer, so its totals equal its per-layer values.
            this.m_RealPDefense = this.m_PDefense;
            this.m_RealPAttack = this.m_PAttack;
            this.m_RealMDefense = this.m_MDefense;
            this.m_RealMAttack = this.m_MAttack;
            this.m_RealHit = this.m_Hit;
            this.m_RealDodge = this.m_Dodge;
            this.m_RealCritical = this.m_Critical;
            this.m_RealDeCritical = this.m_DeCritical;
            this.m_RealStrike = this.m_Strike;
            this.m_RealDuctical = this.m_Ductical;
            this.m_RealCritiAdd = this.m_CritiAdd;
            this.m_RealCritiMis = this.m_CritiMis;
            this.m_RealPMAttack = this.m_PMAttack;
            this.m_RealPMDefence = this.m_PMDefence;
            this.m_RealHpMax = this.m_HpMax;
            
            base.Activate(me);
            ResetCharacterAtta(me);
        }

        public override void RefreshBuff(ImpactLogic logic, Obj_Character me)
        {
            base.RefreshBuff(logic, me);
            ImpactLogic007 pLogic = logic as ImpactLogic007;
            if (pLogic == null)
            {
                return;
            }
            // With a cap (not -1), each refresh adds one layer. For example, with a cap of 3, one
            // layer to start and 50 PAttack per layer, the total goes 50, 100, 150, and a fourth
            // refresh clamps the count to 3 and leaves 150.
            if (GetOverlayCount(me) != -1)
            {
                m_OverLayCount++;
                if (m_OverLayCount > GetOverlayCount(me))
                {
                    m_OverLayCount = GetOverlayCount(me);
                }
                else
                {
                    // Adds the incoming copy's totals; for a copy activated once and never
                    // refreshed, these are its single-layer values.
                    m_RealPDefense += pLogic.RealPDefense;
                    m_RealPAttack += pLogic.RealPAttack;
                    m_RealMDefense += pLogic.RealMDefense;
                    m_RealMAttack += pLogic.RealMAttack;
                    m_RealHit += pLogic.RealHit;
                    m_RealDodge += pLogic.RealDodge;
                    m_RealCritical += pLogic.RealCritical;
                    m_RealDeCritical += pLogic.RealDeCritical;
                    m_RealStrike += pLogic.RealStrike;
                    m_RealDuctical += pLogic.RealDuctical;
                    m_RealCritiAdd += pLogic.RealCritiAdd;
                    m_RealCritiMis += pLogic.RealCritiMis;
                    m_RealPMAttack += pLogic.RealPMAttack;
                    m_RealPMDefence += pLogic.RealPMDefence;
                    m_RealHpMax += pLogic.RealHpMax;
                }
            }
            else
            {
                // With no cap, the reapplied copy's values replace this one's outright and the
                // count resets to one layer.
                m_OverLayCount = 1;
                m_RealPDefense = pLogic.RealPDefense;
                m_RealPAttack = pLogic.RealPAttack;
                m_RealMDefense = pLogic.RealMDefense;
                m_RealMAttack = pLogic.RealMAttack;
                m_RealHit = pLogic.RealHit;
                m_RealDodge = pLogic.RealDodge;
                m_RealCritical = pLogic.RealCritical;
                m_RealDeCritical = pLogic.RealDeCritical;
                m_RealStrike = pLogic.RealStrike;
                m_RealDuctical = pLogic.RealDuctical;
                m_RealCritiAdd = pLogic.RealCritiAdd;
                m_RealCritiMis = pLogic.RealCritiMis;
                m_RealPMAttack = pLogic.RealPMAttack;
                m_RealPMDefence = pLogic.RealPMDefence;
                m_RealHpMax = pLogic.RealHpMax;
            }
            // Runs after either branch, including the clamped one where the totals did not change.
            ResetCharacterAtta(me);
        }

        public override void DelOverLayCount(Obj_Character me)
        {
            base.DelOverLayCount(me);
            // Removes one layer using this instance's per-layer values, e.g. 150 PAttack over
            // three layers drops to 100.
            m_RealPDefense -= m_PDefense;
            m_RealPAttack -= m_PAttack;
            m_RealMDefense -= m_MDefense;
            m_RealMAttack -= m_MAttack;
            m_RealHit -= m_Hit;
            m_RealDodge -= m_Dodge;
            m_RealCritical -= m_Critical;
            m_RealDeCritical -= m_DeCritical;
            m_RealStrike -= m_Strike;
            m_RealDuctical -= m_Ductical;
            m_RealCritiAdd -= m_CritiAdd;
            m_RealCritiMis -= m_CritiMis;
            m_RealPMAttack -= m_PMAttack;
            m_RealPMDefence -= m_PMDefence;
            m_RealHpMax -= m_HpMax;

            ResetCharacterAtta(me);
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            // Only ResetCharacterAtta runs here; the totals are left as they are.
            ResetCharacterAtta(me);
        }
    }
}
