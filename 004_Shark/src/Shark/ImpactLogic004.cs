/*
 * Turns a buff into a damage shield whose capacity is a flat amount plus a share of the wearer's
 * max HP, fixed once in Activate. Damage routed through DamageDecByShield is cut by a ratio in
 * units of 1/10000 and drained from that capacity. HeartBeat ends the buff once the capacity
 * reaches zero, and OnImpactRemove heals back a share of all the damage absorbed. The sign of the
 * raw m_InitShieldValue decides the mode: zero or more gives a capped shield that can break, and a
 * negative value gives no capacity limit and no break.
 */
using System;

namespace Shark
{
    class ImpactLogic004 : ImpactLogic
    {
        public static int ID = 4;

        private int m_InitShieldValue;
        /// <summary>
        /// Running total of damage absorbed over the buff's life, which OnImpactRemove turns into
        /// healing.
        /// </summary>
        private long m_DelDamage;
        private int m_BrokenBuffId;
        private long m_ShieldValue;
        private int m_ShieldPercent;
        private int m_DeleteEffectId;
        private int m_RecoverPercent;
        private int m_ShieldMaxHpPercent;
        private int m_BloodHint;

        public override bool OnInit()
        {
            this.m_InitShieldValue = this.ImpactData.ParamValue_List[0];
            this.m_ShieldPercent = this.ImpactData.ParamValue_List[1];
            m_DeleteEffectId = this.ImpactData.ParamValue_List[2];
            m_RecoverPercent = this.ImpactData.ParamValue_List[3];
            m_ShieldMaxHpPercent = this.ImpactData.ParamValue_List[4];
            m_BrokenBuffId = this.ImpactData.ParamValue_List[5];
            m_BloodHint = this.ImpactData.ParamValue_List[6];
            m_DelDamage = 0;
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
            int nInitShieldValue = this.m_InitShieldValue;
            nInitShieldValue = Impact_Core.Instance.CalcRealValueByIndex(nInitShieldValue, pSender, null);
            this.m_ShieldPercent = Impact_Core.Instance.CalcRealValueByIndex(this.m_ShieldPercent, pSender, null);
            this.m_RecoverPercent = Impact_Core.Instance.CalcRealValueByIndex(this.m_RecoverPercent, pSender, null);
            m_ShieldMaxHpPercent = Impact_Core.Instance.CalcRealValueByIndex(m_ShieldMaxHpPercent, pSender, null);
            // Capacity is the converted flat value plus m_ShieldMaxHpPercent/10000 of max HP, e.g.
            // 100 + 1000/10000 × 5000 = 600.
            this.m_ShieldValue = (long)(nInitShieldValue + this.m_ShieldMaxHpPercent / 10000.0f * me.ActualProperty.HpMax);

            base.Activate(me);
        }

        public override void HeartBeat(Obj_Character me)
        {

            base.HeartBeat(me);
            // Only capped shields (raw initial value 0 or more) that are not already fading break
            // here, so the break effect and m_BrokenBuffId are sent once.
            if (this.m_ShieldValue <= 0 && this.m_InitShieldValue >= 0 && !FadeOut)
            {
                DestoryImpact(me);
                if (m_DeleteEffectId > 0)
                {
                    me.ShowBuffEffect(m_DeleteEffectId, me.ObjId);
                }
                if (m_BrokenBuffId > 0)
                {
                    Impact_Core.Instance.SendImpactToUnit(me, m_BrokenBuffId, me.ObjId, OriginSkillId, SkillOriginTargetId, StackCount);
                }
            }
        }

        public long DamageDecByShield(long nDamage, Obj_Character me)
        {
            // A capped shield with no ratio absorbs nothing. With a negative initial value and no
            // ratio, the whole hit is taken below and 0 is returned.
            if (this.m_InitShieldValue >= 0 && m_ShieldPercent <= 0)
            {
                return nDamage;
            }

            double tempDamage = nDamage;
            if (m_ShieldPercent > 0)
            {
                tempDamage *= (m_ShieldPercent / 10000.0f);
            }   

            long nDec = (long)tempDamage;
            if (this.m_InitShieldValue >= 0)
            {
                // Absorbs at most one less than the ratio share, e.g. damage 1000, ratio 5000 and
                // capacity 300 give min(499, 300) = 300 absorbed, 700 returned and capacity 0.
                nDec = Math.Min((long)tempDamage - 1, this.m_ShieldValue);
                this.m_ShieldValue -= nDec;
            }
            nDamage -= nDec; 
            this.m_DelDamage += nDec; 

            return nDamage;
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            base.OnImpactRemove(me);
            if (m_DelDamage > 0 && m_RecoverPercent > 0 )
            {
                // e.g. 300 absorbed with m_RecoverPercent 5000 heals 150; m_BloodHint only picks
                // the damage type shown.
                long nValue = (long)(this.m_DelDamage * (m_RecoverPercent / 10000.0f));
                me.HealthIncrement(nValue, me, false, m_BloodHint > 0 ? (int)ECharacterDamageType.Shield : (int)ECharacterDamageType.Heal);
            }
        }
    }
}
