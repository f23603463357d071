/*
 * Sends a user's changed detail attributes to the client as a delta, so only values that moved
 * since the last send are assigned in the message. RefeshAttrib reads the live value of each
 * attribute it handles. Most come from ActualProperty, a few from helper methods, and a few from
 * fields on the user itself. Each live value is compared with its copy in m_DetailPropertyBackUp,
 * which records what the client was last told. Every value that differs is written into one
 * GC_DetailAttribute and copied into the backup at once. SyncExAttrs may then add more. The
 * message goes to the owning player only when at least one value differed or SyncExAttrs reports a
 * change.
 */
using System.Collections.Concurrent;
using System.Security;

namespace Shark
{
	public partial class Obj_User : Obj_Character
	{
        /// <summary>
        /// Call this after anything that can alter the user's computed attributes. When nothing has
        /// changed it sends nothing, unless SyncExAttrs reports a change. eType only decides the
        /// ShowAttrChange flag and never narrows which attributes are checked, so every call runs
        /// every comparison below. The backup is the only state carried from one call to the next.
        /// Each differing value is stored there before the message goes out, so a change is
        /// reported once, and a second call with the same attributes finds those fields equal.
        /// </summary>
        public void RefeshAttrib(ERefeshAttrType eType = ERefeshAttrType.ERAT_NONE)
        {
            // One message gathers every difference found in this call. Fields for attributes that
            // did not change are never assigned here and keep whatever defaults GC_DetailAttribute
            // gives them.
            GC_DetailAttribute msg = new GC_DetailAttribute();
            // Set by each differing attribute and by SyncExAttrs. It alone decides at the end
            // whether the message is sent at all.
            bool bChanged = false;
            // With the default ERAT_NONE, the flag keeps the value the message type starts with.
            // Any other refresh type clears it. The comparisons that follow run the same way in
            // both cases.
            if (eType != ERefeshAttrType.ERAT_NONE)
            {
                msg.ShowAttrChange = false;
            }

            // Every block below follows this pattern: compare the backup with the live value, copy
            // the live value into the message, overwrite the backup with OT_SET, and mark the
            // message as worth sending. Worked example: backup HpMax 1000 and live 1200 give
            // msg.HpMax 1200 and backup 1200, and a repeat call without another change skips the
            // block. Only inequality is tested, so a change and its reversal between two calls,
            // such as 1000 to 1200 and back to 1000, sends nothing.
            if (m_DetailPropertyBackUp.m_ActualProperty.HpMax != this.ActualProperty.HpMax)
            {
                    msg.HpMax = ActualProperty.HpMax;
                    // OT_SET is the operation used to store the live value into the backup. If it
                    // did anything other than replace the stored value, the next comparison would
                    // still see a difference and resend HpMax on every call.
                    m_DetailPropertyBackUp.m_ActualProperty.SetHpMax(Operate_Type.OT_SET, ActualProperty.HpMax);
                    // The flag is recorded here rather than returning early, because the remaining
                    // attributes still have to be compared so that one message carries every
                    // change.
                    bChanged = true;
            }

            // Each attack value is checked on its own. If only PAttack changed, PAttack is the
            // only one of these assigned in the message.
            if (m_DetailPropertyBackUp.m_ActualProperty.PAttack != this.ActualProperty.PAttack)
            {
                msg.PAttack = ActualProperty.PAttack;
                // After this setter runs, the backup equals the live PAttack. That equality is
                // what stops the next call from reporting it again.
                m_DetailPropertyBackUp.m_ActualProperty.SetPAttack(Operate_Type.OT_SET, ActualProperty.PAttack);
                bChanged = true;
            }

            // MAttack has its own backup slot apart from PAttack. When both change in one call,
            // both travel in the same message.
            if (m_DetailPropertyBackUp.m_ActualProperty.MAttack != this.ActualProperty.MAttack)
            {
                msg.MAttack = ActualProperty.MAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetMAttack(Operate_Type.OT_SET, ActualProperty.MAttack);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.PMAttack != this.ActualProperty.PMAttack)
            {
                msg.PMAttack = ActualProperty.PMAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMAttack(Operate_Type.OT_SET, ActualProperty.PMAttack);
                bChanged = true;
            }

            // Hit is copied exactly as ActualProperty reports it. Nothing here rescales or bounds
            // the value before it is sent or stored.
            if (m_DetailPropertyBackUp.m_ActualProperty.Hit != this.ActualProperty.Hit)
            {
                msg.Hit = ActualProperty.Hit;
                m_DetailPropertyBackUp.m_ActualProperty.SetHit(Operate_Type.OT_SET, ActualProperty.Hit);
                bChanged = true;
            }

            // Miss sits beside Hit. A user whose Hit and Miss both change receives both in a
            // single message, not two.
            if (m_DetailPropertyBackUp.m_ActualProperty.Miss != this.ActualProperty.Miss)
            {
                msg.Miss = ActualProperty.Miss;
                m_DetailPropertyBackUp.m_ActualProperty.SetMiss(Operate_Type.OT_SET, ActualProperty.Miss);
                bChanged = true;
            }

            // Critical and DeCritical read like a pair but are compared independently. A message
            // may carry only one side of the pair.
            if (m_DetailPropertyBackUp.m_ActualProperty.Critical != this.ActualProperty.Critical)
            {
                msg.Critical = ActualProperty.Critical;
                m_DetailPropertyBackUp.m_ActualProperty.SetCritical(Operate_Type.OT_SET, ActualProperty.Critical);
                bChanged = true;
            }

            // DeCritical is written to the backup through its own setter. Each attribute must be
            // stored in the same slot it is compared against, or it would be reported again on
            // every call.
            if (m_DetailPropertyBackUp.m_ActualProperty.DeCritical != this.ActualProperty.DeCritical)
            {
                msg.DeCritical = ActualProperty.DeCritical;
                m_DetailPropertyBackUp.m_ActualProperty.SetDeCritical(Operate_Type.OT_SET, ActualProperty.DeCritical);
                bChanged = true;
            }

            // Penetrate and Tenacity, like the critical pair, can each trigger a send on their
            // own.
            if (m_DetailPropertyBackUp.m_ActualProperty.Penetrate != this.ActualProperty.Penetrate)
            {
                msg.Penetrate = ActualProperty.Penetrate;
                m_DetailPropertyBackUp.m_ActualProperty.SetPenetrate(Operate_Type.OT_SET, ActualProperty.Penetrate);
                bChanged = true;
            }

            // Tenacity closes the basic combat values. The blocks that follow cover percentage and
            // special-source attributes in the same form.
            if (m_DetailPropertyBackUp.m_ActualProperty.Tenacity != this.ActualProperty.Tenacity)
            {
                msg.Tenacity = ActualProperty.Tenacity;
                m_DetailPropertyBackUp.m_ActualProperty.SetTenacity(Operate_Type.OT_SET, ActualProperty.Tenacity);
                bChanged = true;
            }

            // Critical-damage increase and decrease are two independent fields, each with its own
            // setter and message field.
            if (m_DetailPropertyBackUp.m_ActualProperty.CritDamInc != this.ActualProperty.CritDamInc)
            {
                msg.CritDamInc = ActualProperty.CritDamInc;
                m_DetailPropertyBackUp.m_ActualProperty.SetCritDamInc(Operate_Type.OT_SET, ActualProperty.CritDamInc);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.CritDamDec != this.ActualProperty.CritDamDec)
            {
                msg.CritDamDec = ActualProperty.CritDamDec;
                m_DetailPropertyBackUp.m_ActualProperty.SetCritDamDec(Operate_Type.OT_SET, ActualProperty.CritDamDec);
                bChanged = true;
            }

            // MoveSpeed is sent with no tolerance. Any inequality, however small, counts as a
            // change and causes a send.
            if (m_DetailPropertyBackUp.m_ActualProperty.MoveSpeed != this.ActualProperty.MoveSpeed)
            {
                msg.MoveSpeed = ActualProperty.MoveSpeed;
                m_DetailPropertyBackUp.m_ActualProperty.SetMoveSpeed(Operate_Type.OT_SET, ActualProperty.MoveSpeed);
                bChanged = true;
            }

            // HpMaxPercent is compared as its own value, apart from HpMax. A change to the
            // percentage that leaves HpMax the same still sends, and the reverse is true too.
            if (m_DetailPropertyBackUp.m_ActualProperty.HpMaxPercent != this.ActualProperty.HpMaxPercent)
            {
                msg.HpMaxPercent = ActualProperty.HpMaxPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetHpMaxPercent(Operate_Type.OT_SET, ActualProperty.HpMaxPercent);
                bChanged = true;
            }

            // StarSoulAttack is read from ActualProperty like the stats above it, with a backup
            // slot of its own.
            if (m_DetailPropertyBackUp.m_ActualProperty.StarSoulAttack != this.ActualProperty.StarSoulAttack)
            {
                msg.StarSoulAttack = ActualProperty.StarSoulAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetStarSoulAttack(Operate_Type.OT_SET, ActualProperty.StarSoulAttack);
                bChanged = true;
            }

            // DamageIncPercent without a suffix is its own attribute. The numbered
            // DamageIncPercent1 to DamageIncPercent18 further down have separate backup slots and
            // message fields.
            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent != this.ActualProperty.DamageIncPercent)
            {
                msg.DamageIncPercent = ActualProperty.DamageIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent(Operate_Type.OT_SET, ActualProperty.DamageIncPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.PMAttack != this.ActualProperty.PMAttack)
            {
                msg.PMAttack = ActualProperty.PMAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMAttack(Operate_Type.OT_SET, ActualProperty.PMAttack);
                bChanged = true;
            }

            // To add an attribute, add both the message assignment and the backup write. Without
            // the backup write, the field would differ on every call and be resent each time.
            // Without the message assignment, bChanged would still force a send that carries only
            // the default for that field.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMDefence != this.ActualProperty.PMDefence)
            {
                msg.PMDefence = ActualProperty.PMDefence;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDefence(Operate_Type.OT_SET, ActualProperty.PMDefence);
                bChanged = true;
            }

            // The flat PM values and their percentages are separate fields. A percentage change
            // alone is enough to send.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMAttackPercent != this.ActualProperty.PMAttackPercent)
            {
                msg.PMAttackPercent = ActualProperty.PMAttackPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMAttackPercent(Operate_Type.OT_SET, ActualProperty.PMAttackPercent);
                bChanged = true;
            }

            // PMDefencePercent completes this group of flat and percentage PM values.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMDefencePercent != this.ActualProperty.PMDefencePercent)
            {
                msg.PMDefencePercent = ActualProperty.PMDefencePercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDefencePercent(Operate_Type.OT_SET, ActualProperty.PMDefencePercent);
                bChanged = true;
            }

            // NormalBattleHealing is compared like every other value. Nothing in this method
            // depends on the user's combat state.
            if (m_DetailPropertyBackUp.m_ActualProperty.NormalBattleHealing != this.ActualProperty.NormalBattleHealing)
            {
                msg.NormalBattleHealing = ActualProperty.NormalBattleHealing;
                m_DetailPropertyBackUp.m_ActualProperty.SetNormalBattleHealing(Operate_Type.OT_SET, ActualProperty.NormalBattleHealing);
                bChanged = true;
            }

            // PMDamageDecPercent without a suffix is separate from the numbered
            // PMDamageDecPercent1 to PMDamageDecPercent19 later in the method.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent != this.ActualProperty.PMDamageDecPercent)
            {
                msg.PMDamageDecPercent = ActualProperty.PMDamageDecPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent);
                bChanged = true;
            }

            // MissIncPercent is apart from Miss above. Both may appear in one message when both
            // changed.
            if (m_DetailPropertyBackUp.m_ActualProperty.MissIncPercent != this.ActualProperty.MissIncPercent)
            {
                msg.MissIncPercent = ActualProperty.MissIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetMissIncPercent(Operate_Type.OT_SET, ActualProperty.MissIncPercent);
                bChanged = true;
            }

            // A change in AttackSpeed alone is enough to send the whole message.
            if (m_DetailPropertyBackUp.m_ActualProperty.AttackSpeed != this.ActualProperty.AttackSpeed)
            {
                msg.AttackSpeed = ActualProperty.AttackSpeed;
                m_DetailPropertyBackUp.m_ActualProperty.SetAttackSpeed(Operate_Type.OT_SET, ActualProperty.AttackSpeed);
                bChanged = true;
            }

            // The drop percentages are handled exactly like combat values. This method treats
            // every attribute alike, whatever later reads it.
            if (m_DetailPropertyBackUp.m_ActualProperty.MoneyDropPercent != this.ActualProperty.MoneyDropPercent)
            {
                msg.MoneyDropPercent = ActualProperty.MoneyDropPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetMoneyDropPercent(Operate_Type.OT_SET, ActualProperty.MoneyDropPercent);
                bChanged = true;
            }

            // EquipDropPercent has its own backup slot next to MoneyDropPercent.
            if (m_DetailPropertyBackUp.m_ActualProperty.EquipDropPercent != this.ActualProperty.EquipDropPercent)
            {
                msg.EquipDropPercent = ActualProperty.EquipDropPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetEquipDropPercent(Operate_Type.OT_SET, ActualProperty.EquipDropPercent);
                bChanged = true;
            }

            // Unlike the attributes around it, the experience rate is not read from
            // ActualProperty. It is rebuilt on each call as 1 plus GetExpAddRate(), which makes it
            // a multiplier. For example, an add rate of 0.25 gives 1.25, and an add rate of 0
            // gives 1. The result is held as a float.
            float fExpRate = 1f + GetExpAddRate();
            // This compares against m_fExpRate on the backup itself rather than a slot in
            // m_ActualProperty. The float comparison is exact, so any difference in the computed
            // multiplier triggers a send.
            if (m_DetailPropertyBackUp.m_fExpRate != fExpRate)
            {
                msg.ExpRate = fExpRate;
                // Stores the value just placed in the message, which is fExpRate. The next call
                // then compares against exactly what the client was told.
                m_DetailPropertyBackUp.m_fExpRate = msg.ExpRate;
                bChanged = true;
            }

            // ElemAttack and ElemDefence are compared independently, so a defence change alone
            // sends only that side.
            if (m_DetailPropertyBackUp.m_ActualProperty.ElemAttack != this.ActualProperty.ElemAttack)
            {
                msg.ElemAttack = ActualProperty.ElemAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetElemAttack(Operate_Type.OT_SET, ActualProperty.ElemAttack);
                bChanged = true;
            }

            // ElemDefence has its own setter and backup slot.
            if (m_DetailPropertyBackUp.m_ActualProperty.ElemDefence != this.ActualProperty.ElemDefence)
            {
                msg.ElemDefence = ActualProperty.ElemDefence;
                m_DetailPropertyBackUp.m_ActualProperty.SetElemDefence(Operate_Type.OT_SET, ActualProperty.ElemDefence);
                bChanged = true;
            }

            // The HuiXin and HX fields cover a hit rate, a damage increase, a hit decrease rate
            // and a damage decrease. Each reaches the client only when it differs from its own
            // backup value.
            if (m_DetailPropertyBackUp.m_ActualProperty.HuiXinHitRate != this.ActualProperty.HuiXinHitRate)
            {
                msg.HuiXinHitRate = ActualProperty.HuiXinHitRate;
                m_DetailPropertyBackUp.m_ActualProperty.SetHuiXinHitRate(Operate_Type.OT_SET, ActualProperty.HuiXinHitRate);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.HXDamageIncPercent != this.ActualProperty.HXDamageIncPercent)
            {
                msg.HXDamageIncPercent = ActualProperty.HXDamageIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetHXDamageIncPercent(Operate_Type.OT_SET, ActualProperty.HXDamageIncPercent);
                bChanged = true;
            }

            // HuiXinHitDecRate is written to the backup before the send, like every field in this
            // method.
            if (m_DetailPropertyBackUp.m_ActualProperty.HuiXinHitDecRate != this.ActualProperty.HuiXinHitDecRate)
            {
                msg.HuiXinHitDecRate = ActualProperty.HuiXinHitDecRate;
                m_DetailPropertyBackUp.m_ActualProperty.SetHuiXinHitDecRate(Operate_Type.OT_SET, ActualProperty.HuiXinHitDecRate);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.HuiXinDamageDecPercent != this.ActualProperty.HuiXinDamageDecPercent)
            {
                msg.HuiXinDamageDecPercent = ActualProperty.HuiXinDamageDecPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetHuiXinDamageDecPercent(Operate_Type.OT_SET, ActualProperty.HuiXinDamageDecPercent);
                bChanged = true;
            }

            // AutoPickUp uses the same != test as the numeric stats. A change in either direction
            // is sent.
            if (m_DetailPropertyBackUp.m_ActualProperty.AutoPickUp != this.ActualProperty.AutoPickUp)
            {
                msg.AutoPickUp = ActualProperty.AutoPickUp;
                m_DetailPropertyBackUp.m_ActualProperty.SetAutoPickUp(Operate_Type.OT_SET, ActualProperty.AutoPickUp);
                bChanged = true;
            }

            // DamageDec and DamageInc are flat values, separate from the many percentage fields.
            if (m_DetailPropertyBackUp.m_ActualProperty.DamageDec != this.ActualProperty.DamageDec)
            {
                msg.DamageDec = ActualProperty.DamageDec;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageDec(Operate_Type.OT_SET, ActualProperty.DamageDec);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.DamageInc != this.ActualProperty.DamageInc)
            {
                msg.DamageInc = ActualProperty.DamageInc;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageInc(Operate_Type.OT_SET, ActualProperty.DamageInc);
                bChanged = true;
            }

            // The ByArmor and ByWeapon bonuses are stored through setters whose names differ from
            // the property names, such as SetPMDefeceIncPercentByArmor and SetHpIncPercentByArmor.
            // When editing, keep each property paired with the setter it is written through here.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMDefenceIncPercentByArmor != this.ActualProperty.PMDefenceIncPercentByArmor)
            {
                msg.PMDefenceIncPercentByArmor = ActualProperty.PMDefenceIncPercentByArmor;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDefeceIncPercentByArmor(Operate_Type.OT_SET, ActualProperty.PMDefenceIncPercentByArmor);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.HpMaxIncPercentByArmor != this.ActualProperty.HpMaxIncPercentByArmor)
            {
                msg.HpMaxIncPercentByArmor = ActualProperty.HpMaxIncPercentByArmor;
                m_DetailPropertyBackUp.m_ActualProperty.SetHpIncPercentByArmor(Operate_Type.OT_SET, ActualProperty.HpMaxIncPercentByArmor);
                bChanged = true;
            }

            // The weapon-based attack bonus stands alone. Its armour-based counterparts are
            // compared just above.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMAttackIncPercentByWeapon != this.ActualProperty.PMAttackIncPercentByWeapon)
            {
                msg.PMAttackIncPercentByWeapon = ActualProperty.PMAttackIncPercentByWeapon;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMAttackIncPercentByWeapon(Operate_Type.OT_SET, ActualProperty.PMAttackIncPercentByWeapon);
                bChanged = true;
            }

            // This starts the numbered damage-increase series, indexes 1 to 8. It resumes at 9
            // after the WuJi fields and runs to 18. Each index has its own property, setter and
            // message field, so adding an index means adding all three in matching form.
            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent1 != this.ActualProperty.DamageIncPercent1)
            {
                msg.DamageIncPercent1 = ActualProperty.DamageIncPercent1;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent1(Operate_Type.OT_SET, ActualProperty.DamageIncPercent1);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent2 != this.ActualProperty.DamageIncPercent2)
            {
                msg.DamageIncPercent2 = ActualProperty.DamageIncPercent2;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent2(Operate_Type.OT_SET, ActualProperty.DamageIncPercent2);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent3 != this.ActualProperty.DamageIncPercent3)
            {
                msg.DamageIncPercent3 = ActualProperty.DamageIncPercent3;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent3(Operate_Type.OT_SET, ActualProperty.DamageIncPercent3);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent4 != this.ActualProperty.DamageIncPercent4)
            {
                msg.DamageIncPercent4 = ActualProperty.DamageIncPercent4;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent4(Operate_Type.OT_SET, ActualProperty.DamageIncPercent4);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent5 != this.ActualProperty.DamageIncPercent5)
            {
                msg.DamageIncPercent5 = ActualProperty.DamageIncPercent5;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent5(Operate_Type.OT_SET, ActualProperty.DamageIncPercent5);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent6 != this.ActualProperty.DamageIncPercent6)
            {
                msg.DamageIncPercent6 = ActualProperty.DamageIncPercent6;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent6(Operate_Type.OT_SET, ActualProperty.DamageIncPercent6);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent7 != this.ActualProperty.DamageIncPercent7)
            {
                msg.DamageIncPercent7 = ActualProperty.DamageIncPercent7;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent7(Operate_Type.OT_SET, ActualProperty.DamageIncPercent7);
                bChanged = true;
            }

            // Index 8 ends this run. Search by name rather than by position when editing a given
            // index, because the series is split across the method.
            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent8 != this.ActualProperty.DamageIncPercent8)
            {
                msg.DamageIncPercent8 = ActualProperty.DamageIncPercent8;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent8(Operate_Type.OT_SET, ActualProperty.DamageIncPercent8);
                bChanged = true;
            }

            // This starts the numbered damage-decrease series, indexes 1 to 7. Indexes 8 to 19
            // come after DamageIncPercent18.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent1 != this.ActualProperty.PMDamageDecPercent1)
            {
                msg.PMDamageDecPercent1 = ActualProperty.PMDamageDecPercent1;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent1(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent1);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent2 != this.ActualProperty.PMDamageDecPercent2)
            {
                msg.PMDamageDecPercent2 = ActualProperty.PMDamageDecPercent2;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent2(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent2);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent3 != this.ActualProperty.PMDamageDecPercent3)
            {
                msg.PMDamageDecPercent3 = ActualProperty.PMDamageDecPercent3;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent3(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent3);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent4 != this.ActualProperty.PMDamageDecPercent4)
            {
                msg.PMDamageDecPercent4 = ActualProperty.PMDamageDecPercent4;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent4(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent4);
                bChanged = true;
            }
            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent5 != this.ActualProperty.PMDamageDecPercent5)
            {
                msg.PMDamageDecPercent5 = ActualProperty.PMDamageDecPercent5;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent5(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent5);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent6 != this.ActualProperty.PMDamageDecPercent6)
            {
                msg.PMDamageDecPercent6 = ActualProperty.PMDamageDecPercent6;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent6(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent6);
                bChanged = true;
            }

            // Last index of the first decrease run. Index 8 is handled much further down.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent7 != this.ActualProperty.PMDamageDecPercent7)
            {
                msg.PMDamageDecPercent7 = ActualProperty.PMDamageDecPercent7;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent7(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent7);
                bChanged = true;
            }

            // MinutesOC is not part of ActualProperty. It lives on the user and is tracked in the
            // backup's m_nOCMinutes, which is assigned directly rather than through a setter.
            if (m_DetailPropertyBackUp.m_nOCMinutes != this.MinutesOC)
            {
                msg.OCMinutes = MinutesOC;
                m_DetailPropertyBackUp.m_nOCMinutes = MinutesOC;
                bChanged = true;
            }

            // Combat power is read from the user's own m_nCombatPower field, so this sends
            // whatever value was last stored there. Any recomputation has to happen before this
            // call for the new value to go out in this message.
            if (m_DetailPropertyBackUp.m_nCombatPower != this.m_nCombatPower)
            {
                msg.CombatPower = m_nCombatPower;
                m_DetailPropertyBackUp.m_nCombatPower = m_nCombatPower;
                bChanged = true;
            }

            // ShanBiLv is compared through ActualProperty and stored with its own setter, like the
            // block fields that follow.
            if (m_DetailPropertyBackUp.m_ActualProperty.ShanBiLv != this.ActualProperty.ShanBiLv)
            {
                msg.ShanBiLv = ActualProperty.ShanBiLv;
                m_DetailPropertyBackUp.m_ActualProperty.SetShanBiLv(Operate_Type.OT_SET, ActualProperty.ShanBiLv);
                bChanged = true;
            }

            // BlockPercent, BlockIncPercent and BlockDecPercent are three independent comparisons.
            // Any one of them changing sends the message.
            if (m_DetailPropertyBackUp.m_ActualProperty.BlockPercent != this.ActualProperty.BlockPercent)
            {
                msg.BlockPercent = ActualProperty.BlockPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetBlockPercent(Operate_Type.OT_SET, ActualProperty.BlockPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.BlockIncPercent != this.ActualProperty.BlockIncPercent)
            {
                msg.BlockIncPercent = ActualProperty.BlockIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetBlockIncPercent(Operate_Type.OT_SET, ActualProperty.BlockIncPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.BlockDecPercent != this.ActualProperty.BlockDecPercent)
            {
                msg.BlockDecPercent = ActualProperty.BlockDecPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetBlockDecPercent(Operate_Type.OT_SET, ActualProperty.BlockDecPercent);
                bChanged = true;
            }

            // PenetrationPercent is separate from the flat Penetrate compared near the top.
            if (m_DetailPropertyBackUp.m_ActualProperty.PenetrationPercent != this.ActualProperty.PenetrationPercent)
            {
                msg.PenetrationPercent = ActualProperty.PenetrationPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetPenetrationPercent(Operate_Type.OT_SET, ActualProperty.PenetrationPercent);
                bChanged = true;
            }

            // SkillDamageDelPercent pairs with SkillDamageIncPercent further down. Each has its
            // own backup slot.
            if (m_DetailPropertyBackUp.m_ActualProperty.SkillDamageDelPercent != this.ActualProperty.SkillDamageDelPercent)
            {
                msg.SkillDamageDelPercent = ActualProperty.SkillDamageDelPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetSkillDamageDelPercent(Operate_Type.OT_SET, ActualProperty.SkillDamageDelPercent);
                bChanged = true;
            }

            // These PVP fields come from ActualProperty. They are separate from PVPDamIncPercent1
            // and PVPDamDelPercent1, which are computed by helper methods near the end.
            if (m_DetailPropertyBackUp.m_ActualProperty.PVPDamageIncPercent != this.ActualProperty.PVPDamageIncPercent)
            {
                msg.PVPDamageIncPercent = ActualProperty.PVPDamageIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetPVPDamageIncPercent(Operate_Type.OT_SET, ActualProperty.PVPDamageIncPercent);
                bChanged = true;
            }

            // The ShenTong PVP value and the two numbered ShenTong PVE values that follow each
            // have their own backup slot and message field.
            if (m_DetailPropertyBackUp.m_ActualProperty.ShenTongPVPDamageIncPercent != this.ActualProperty.ShenTongPVPDamageIncPercent)
            {
                msg.ShenTongPVPDamageIncPercent = ActualProperty.ShenTongPVPDamageIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenTongPVPDamageIncPercent(Operate_Type.OT_SET, ActualProperty.ShenTongPVPDamageIncPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenTongPVEDamageIncPercent1 != this.ActualProperty.ShenTongPVEDamageIncPercent1)
            {
                msg.ShenTongPVEDamageIncPercent1 = ActualProperty.ShenTongPVEDamageIncPercent1;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenTongPVEDamageIncPercent1(Operate_Type.OT_SET, ActualProperty.ShenTongPVEDamageIncPercent1);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenTongPVEDamageIncPercent2 != this.ActualProperty.ShenTongPVEDamageIncPercent2)
            {
                msg.ShenTongPVEDamageIncPercent2 = ActualProperty.ShenTongPVEDamageIncPercent2;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenTongPVEDamageIncPercent2(Operate_Type.OT_SET, ActualProperty.ShenTongPVEDamageIncPercent2);
                bChanged = true;
            }

            // PVPDamageDecPercent is read from ActualProperty, unlike the helper-computed
            // PVPDamDelPercent1 below.
            if (m_DetailPropertyBackUp.m_ActualProperty.PVPDamageDecPercent != this.ActualProperty.PVPDamageDecPercent)
            {
                msg.PVPDamageDecPercent = ActualProperty.PVPDamageDecPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetPVPDamageDecPercent(Operate_Type.OT_SET, ActualProperty.PVPDamageDecPercent);
                bChanged = true;
            }

            // The BaoShi attack and HP percentages are compared independently.
            if (m_DetailPropertyBackUp.m_ActualProperty.BaoShiPMAttackIncPercent != this.ActualProperty.BaoShiPMAttackIncPercent)
            {
                msg.BaoShiPMAttackIncPercent = ActualProperty.BaoShiPMAttackIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetBaoShiPMAttackIncPercent(Operate_Type.OT_SET, ActualProperty.BaoShiPMAttackIncPercent);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.BaoShiHpMaxIncPercent != this.ActualProperty.BaoShiHpMaxIncPercent)
            {
                msg.BaoShiHpMaxIncPercent = ActualProperty.BaoShiHpMaxIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetBaoShiHpMaxIncPercent(Operate_Type.OT_SET, ActualProperty.BaoShiHpMaxIncPercent);
                bChanged = true;
            }

            // SkillDamageIncPercent is the increase counterpart of SkillDamageDelPercent above.
            if (m_DetailPropertyBackUp.m_ActualProperty.SkillDamageIncPercent != this.ActualProperty.SkillDamageIncPercent)
            {
                msg.SkillDamageIncPercent = ActualProperty.SkillDamageIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetSkillDamageIncPercent(Operate_Type.OT_SET, ActualProperty.SkillDamageIncPercent);
                bChanged = true;
            }

            // AttackRecoverHp is sent only when it differs, like the rest. Its value is copied
            // unchanged.
            if (m_DetailPropertyBackUp.m_ActualProperty.AttackRecoverHp != this.ActualProperty.AttackRecoverHp)
            {
                msg.AttackRecoverHp = ActualProperty.AttackRecoverHp;
                m_DetailPropertyBackUp.m_ActualProperty.SetAttackRecoverHp(Operate_Type.OT_SET, ActualProperty.AttackRecoverHp);
                bChanged = true;
            }


            // XuanMing, ChunYang and WuJi each contribute an attack and a defence value, making
            // six independent comparisons.
            if (m_DetailPropertyBackUp.m_ActualProperty.XuanMingAttack != this.ActualProperty.XuanMingAttack)
            {
                msg.XuanMingAttack = ActualProperty.XuanMingAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetXuanMingAttack(Operate_Type.OT_SET, ActualProperty.XuanMingAttack);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.XuanMingDefence != this.ActualProperty.XuanMingDefence)
            {
                msg.XuanMingDefence = ActualProperty.XuanMingDefence;
                m_DetailPropertyBackUp.m_ActualProperty.SetXuanMingDefence(Operate_Type.OT_SET, ActualProperty.XuanMingDefence);
                bChanged = true;
            }


            // The ChunYang attack and defence pair follows the same pattern.
            if (m_DetailPropertyBackUp.m_ActualProperty.ChunYangAttack != this.ActualProperty.ChunYangAttack)
            {
                msg.ChunYangAttack = ActualProperty.ChunYangAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetChunYangAttack(Operate_Type.OT_SET, ActualProperty.ChunYangAttack);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.ChunYangDefence != this.ActualProperty.ChunYangDefence)
            {
                msg.ChunYangDefence = ActualProperty.ChunYangDefence;
                m_DetailPropertyBackUp.m_ActualProperty.SetChunYangDefence(Operate_Type.OT_SET, ActualProperty.ChunYangDefence);
                bChanged = true;
            }


            // The WuJi attack and defence pair ends this group. The numbered damage series resumes
            // after it.
            if (m_DetailPropertyBackUp.m_ActualProperty.WuJiAttack != this.ActualProperty.WuJiAttack)
            {
                msg.WuJiAttack = ActualProperty.WuJiAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetWuJiAttack(Operate_Type.OT_SET, ActualProperty.WuJiAttack);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.WuJiDefence != this.ActualProperty.WuJiDefence)
            {
                msg.WuJiDefence = ActualProperty.WuJiDefence;
                m_DetailPropertyBackUp.m_ActualProperty.SetWuJiDefence(Operate_Type.OT_SET, ActualProperty.WuJiDefence);
                bChanged = true;
            }


            // The damage-increase series continues here at index 9 and runs through index 18.
            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent9 != this.ActualProperty.DamageIncPercent9)
            {
                msg.DamageIncPercent9 = ActualProperty.DamageIncPercent9;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent9(Operate_Type.OT_SET, ActualProperty.DamageIncPercent9);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent10 != this.ActualProperty.DamageIncPercent10)
            {
                msg.DamageIncPercent10 = ActualProperty.DamageIncPercent10;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent10(Operate_Type.OT_SET, ActualProperty.DamageIncPercent10);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent11 != this.ActualProperty.DamageIncPercent11)
            {
                msg.DamageIncPercent11 = ActualProperty.DamageIncPercent11;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent11(Operate_Type.OT_SET, ActualProperty.DamageIncPercent11);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent12 != this.ActualProperty.DamageIncPercent12)
            {
                msg.DamageIncPercent12 = ActualProperty.DamageIncPercent12;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent12(Operate_Type.OT_SET, ActualProperty.DamageIncPercent12);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent13 != this.ActualProperty.DamageIncPercent13)
            {
                msg.DamageIncPercent13 = ActualProperty.DamageIncPercent13;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent13(Operate_Type.OT_SET, ActualProperty.DamageIncPercent13);
                bChanged = true;
            }


            // Indexes 14 to 18 follow unchanged in form. Only the property, setter and message
            // names change.
            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent14 != this.ActualProperty.DamageIncPercent14)
            {
                msg.DamageIncPercent14 = ActualProperty.DamageIncPercent14;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent14(Operate_Type.OT_SET, ActualProperty.DamageIncPercent14);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent15 != this.ActualProperty.DamageIncPercent15)
            {
                msg.DamageIncPercent15 = ActualProperty.DamageIncPercent15;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent15(Operate_Type.OT_SET, ActualProperty.DamageIncPercent15);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent16 != this.ActualProperty.DamageIncPercent16)
            {
                msg.DamageIncPercent16 = ActualProperty.DamageIncPercent16;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent16(Operate_Type.OT_SET, ActualProperty.DamageIncPercent16);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent17 != this.ActualProperty.DamageIncPercent17)
            {
                msg.DamageIncPercent17 = ActualProperty.DamageIncPercent17;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent17(Operate_Type.OT_SET, ActualProperty.DamageIncPercent17);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.DamageIncPercent18 != this.ActualProperty.DamageIncPercent18)
            {
                msg.DamageIncPercent18 = ActualProperty.DamageIncPercent18;
                m_DetailPropertyBackUp.m_ActualProperty.SetDamageIncPercent18(Operate_Type.OT_SET, ActualProperty.DamageIncPercent18);
                bChanged = true;
            }


            // The damage-decrease series continues here at index 8 and runs through index 19.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent8 != this.ActualProperty.PMDamageDecPercent8)
            {
                msg.PMDamageDecPercent8 = ActualProperty.PMDamageDecPercent8;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent8(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent8);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent9 != this.ActualProperty.PMDamageDecPercent9)
            {
                msg.PMDamageDecPercent9 = ActualProperty.PMDamageDecPercent9;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent9(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent9);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent10 != this.ActualProperty.PMDamageDecPercent10)
            {
                msg.PMDamageDecPercent10 = ActualProperty.PMDamageDecPercent10;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent10(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent10);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent11 != this.ActualProperty.PMDamageDecPercent11)
            {
                msg.PMDamageDecPercent11 = ActualProperty.PMDamageDecPercent11;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent11(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent11);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent12 != this.ActualProperty.PMDamageDecPercent12)
            {
                msg.PMDamageDecPercent12 = ActualProperty.PMDamageDecPercent12;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent12(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent12);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent13 != this.ActualProperty.PMDamageDecPercent13)
            {
                msg.PMDamageDecPercent13 = ActualProperty.PMDamageDecPercent13;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent13(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent13);
                bChanged = true;
            }


            // Indexes 14 to 19 continue the decrease series in the same form.
            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent14 != this.ActualProperty.PMDamageDecPercent14)
            {
                msg.PMDamageDecPercent14 = ActualProperty.PMDamageDecPercent14;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent14(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent14);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent15 != this.ActualProperty.PMDamageDecPercent15)
            {
                msg.PMDamageDecPercent15 = ActualProperty.PMDamageDecPercent15;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent15(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent15);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent16 != this.ActualProperty.PMDamageDecPercent16)
            {
                msg.PMDamageDecPercent16 = ActualProperty.PMDamageDecPercent16;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent16(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent16);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent17 != this.ActualProperty.PMDamageDecPercent17)
            {
                msg.PMDamageDecPercent17 = ActualProperty.PMDamageDecPercent17;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent17(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent17);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent18 != this.ActualProperty.PMDamageDecPercent18)
            {
                msg.PMDamageDecPercent18 = ActualProperty.PMDamageDecPercent18;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent18(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent18);
                bChanged = true;
            }


            if (m_DetailPropertyBackUp.m_ActualProperty.PMDamageDecPercent19 != this.ActualProperty.PMDamageDecPercent19)
            {
                msg.PMDamageDecPercent19 = ActualProperty.PMDamageDecPercent19;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDamageDecPercent19(Operate_Type.OT_SET, ActualProperty.PMDamageDecPercent19);
                bChanged = true;
            }

            // LingGangValue and RecoverLGValueIncPercent are compared separately. A change in the
            // recovery percentage alone still sends.
            if (m_DetailPropertyBackUp.m_ActualProperty.LingGangValue != this.ActualProperty.LingGangValue)
            {
                msg.LingGangValue = ActualProperty.LingGangValue;
                m_DetailPropertyBackUp.m_ActualProperty.SetLingGangValue(Operate_Type.OT_SET, ActualProperty.LingGangValue);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.RecoverLGValueIncPercent != this.ActualProperty.RecoverLGValueIncPercent)
            {
                msg.RecoverLGValueIncPercent = ActualProperty.RecoverLGValueIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetRecoverLGValueIncPercent(Operate_Type.OT_SET, ActualProperty.RecoverLGValueIncPercent);
                bChanged = true;
            }

            // RealmSuppressPercent and RealmResistPercent form an attack and defence pair, checked
            // one at a time.
            if (m_DetailPropertyBackUp.m_ActualProperty.RealmSuppressPercent != this.ActualProperty.RealmSuppressPercent)
            {
                msg.RealmSuppressPercent = ActualProperty.RealmSuppressPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetRealmSuppressPercent(Operate_Type.OT_SET, ActualProperty.RealmSuppressPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.RealmResistPercent != this.ActualProperty.RealmResistPercent)
            {
                msg.RealmResistPercent = ActualProperty.RealmResistPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetRealmResistPercent(Operate_Type.OT_SET, ActualProperty.RealmResistPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.XingHuoAttack != this.ActualProperty.XingHuoAttack)
            {
                msg.XingHuoAttack = ActualProperty.XingHuoAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHuoAttack(Operate_Type.OT_SET, ActualProperty.XingHuoAttack);
                bChanged = true;

            }

            if (m_DetailPropertyBackUp.m_ActualProperty.XingHuoAttack != this.ActualProperty.XingHuoAttack)
            {
                msg.XingHuoAttack = ActualProperty.XingHuoAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHuoAttack(Operate_Type.OT_SET, ActualProperty.XingHuoAttack);
                bChanged = true;

            }

            // The XingHuo, XingHui and XingHun groups each have attack and defense values,
            // followed by one IncPercent value for each group.
            if (m_DetailPropertyBackUp.m_ActualProperty.XingHuoDefense != this.ActualProperty.XingHuoDefense)
            {
                msg.XingHuoDefense = ActualProperty.XingHuoDefense;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHuoDefense(Operate_Type.OT_SET, ActualProperty.XingHuoDefense);
                bChanged = true;
            }

            // XingHui attack and defense use their own setters and slots.
            if (m_DetailPropertyBackUp.m_ActualProperty.XingHuiAttack != this.ActualProperty.XingHuiAttack)
            {
                msg.XingHuiAttack = ActualProperty.XingHuiAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHuiAttack(Operate_Type.OT_SET, ActualProperty.XingHuiAttack);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.XingHuiDefense != this.ActualProperty.XingHuiDefense)
            {
                msg.XingHuiDefense = ActualProperty.XingHuiDefense;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHuiDefense(Operate_Type.OT_SET, ActualProperty.XingHuiDefense);
                bChanged = true;
            }

            // XingHun attack and defense complete the three groups.
            if (m_DetailPropertyBackUp.m_ActualProperty.XingHunAttack != this.ActualProperty.XingHunAttack)
            {
                msg.XingHunAttack = ActualProperty.XingHunAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHunAttack(Operate_Type.OT_SET, ActualProperty.XingHunAttack);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.XingHunDefense != this.ActualProperty.XingHunDefense)
            {
                msg.XingHunDefense = ActualProperty.XingHunDefense;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHunDefense(Operate_Type.OT_SET, ActualProperty.XingHunDefense);
                bChanged = true;
            }

            // The three IncPercent values for XingHuo, XingHui and XingHun are compared separately
            // from the flat attack and defense values above.
            if (m_DetailPropertyBackUp.m_ActualProperty.XingHuoIncPercent != this.ActualProperty.XingHuoIncPercent)
            {
                msg.XingHuoIncPercent = ActualProperty.XingHuoIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHuoIncPercent(Operate_Type.OT_SET, ActualProperty.XingHuoIncPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.XingHuiIncPercent != this.ActualProperty.XingHuiIncPercent)
            {
                msg.XingHuiIncPercent = ActualProperty.XingHuiIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHuiIncPercent(Operate_Type.OT_SET, ActualProperty.XingHuiIncPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.XingHunIncPercent != this.ActualProperty.XingHunIncPercent)
            {
                msg.XingHunIncPercent = ActualProperty.XingHunIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetXingHunIncPercent(Operate_Type.OT_SET, ActualProperty.XingHunIncPercent);
                bChanged = true;
            }

            // ShenWangZhanJia has three fields here: attack, defense and a damage increase.
            if (m_DetailPropertyBackUp.m_ActualProperty.ShenWangZhanJiaAttack != this.ActualProperty.ShenWangZhanJiaAttack)
            {
                msg.ShenWangZhanJiaAttack = ActualProperty.ShenWangZhanJiaAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenWangZhanJiaAttack(Operate_Type.OT_SET, ActualProperty.ShenWangZhanJiaAttack);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenWangZhanJiaDefense != this.ActualProperty.ShenWangZhanJiaDefense)
            {
                msg.ShenWangZhanJiaDefense = ActualProperty.ShenWangZhanJiaDefense;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenWangZhanJiaDefense(Operate_Type.OT_SET, ActualProperty.ShenWangZhanJiaDefense);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenWangZhanJiaDamInc != this.ActualProperty.ShenWangZhanJiaDamInc)
            {
                msg.ShenWangZhanJiaDamInc = ActualProperty.ShenWangZhanJiaDamInc;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenWangZhanJiaDamInc(Operate_Type.OT_SET, ActualProperty.ShenWangZhanJiaDamInc);
                bChanged = true;
            }

            // The WarPet attack and critical values are compared independently.
            if (m_DetailPropertyBackUp.m_ActualProperty.WarPetAttack != this.ActualProperty.WarPetAttack)
            {
                msg.WarPetAttack = ActualProperty.WarPetAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetWarPetAttack(Operate_Type.OT_SET, ActualProperty.WarPetAttack);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.WarPetCritical != this.ActualProperty.WarPetCritical)
            {
                msg.WarPetCritical = ActualProperty.WarPetCritical;
                m_DetailPropertyBackUp.m_ActualProperty.SetWarPetCritical(Operate_Type.OT_SET, ActualProperty.WarPetCritical);
                bChanged = true;
            }

            // The SoulRing attack and damage increase follow the same pattern.
            if (m_DetailPropertyBackUp.m_ActualProperty.SoulRingAttack != this.ActualProperty.SoulRingAttack)
            {
                msg.SoulRingAttack = ActualProperty.SoulRingAttack;
                m_DetailPropertyBackUp.m_ActualProperty.SetSoulRingAttack(Operate_Type.OT_SET, ActualProperty.SoulRingAttack);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.SoulRingDamInc != this.ActualProperty.SoulRingDamInc)
            {
                msg.SoulRingDamInc = ActualProperty.SoulRingDamInc;
                m_DetailPropertyBackUp.m_ActualProperty.SetSoulRingDamInc(Operate_Type.OT_SET, ActualProperty.SoulRingDamInc);
                bChanged = true;
            }

            // ShenYu has four percentage fields (hit, miss, base and increase), each with its own
            // backup slot.
            if (m_DetailPropertyBackUp.m_ActualProperty.ShenYuHitPercent != this.ActualProperty.ShenYuHitPercent)
            {
                msg.ShenYuHitPercent = ActualProperty.ShenYuHitPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenYuHitPercent(Operate_Type.OT_SET, ActualProperty.ShenYuHitPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenYuMissPercent != this.ActualProperty.ShenYuMissPercent)
            {
                msg.ShenYuMissPercent = ActualProperty.ShenYuMissPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenYuMissPercent(Operate_Type.OT_SET, ActualProperty.ShenYuMissPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenYuPercent != this.ActualProperty.ShenYuPercent)
            {
                msg.ShenYuPercent = ActualProperty.ShenYuPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenYuPercent(Operate_Type.OT_SET, ActualProperty.ShenYuPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenYuIncPercent != this.ActualProperty.ShenYuIncPercent)
            {
                msg.ShenYuIncPercent = ActualProperty.ShenYuIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenYuIncPercent(Operate_Type.OT_SET, ActualProperty.ShenYuIncPercent);
                bChanged = true;
            }

            // ShenJi has four percentage fields: base, reduction, damage increase and damage
            // reduction.
            if (m_DetailPropertyBackUp.m_ActualProperty.ShenJiPercent != this.ActualProperty.ShenJiPercent)
            {
                msg.ShenJiPercent = ActualProperty.ShenJiPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenJiPercent(Operate_Type.OT_SET, ActualProperty.ShenJiPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenJiDelPercent != this.ActualProperty.ShenJiDelPercent)
            {
                msg.ShenJiDelPercent = ActualProperty.ShenJiDelPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenJiDelPercent(Operate_Type.OT_SET, ActualProperty.ShenJiDelPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenJiDamIncPercent != this.ActualProperty.ShenJiDamIncPercent)
            {
                msg.ShenJiDamIncPercent = ActualProperty.ShenJiDamIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenJiDamIncPercent(Operate_Type.OT_SET, ActualProperty.ShenJiDamIncPercent);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.ShenJiDamDelPercent != this.ActualProperty.ShenJiDamDelPercent)
            {
                msg.ShenJiDamDelPercent = ActualProperty.ShenJiDamDelPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetShenJiDamDelPercent(Operate_Type.OT_SET, ActualProperty.ShenJiDamDelPercent);
                bChanged = true;
            }

            // The Gold element pairs are Electric, Forst, Snow, Ice, Fire and Thunder. Each has an
            // attack and a defence field, for twelve comparisons in all, all read from
            // ActualProperty.
            if (m_DetailPropertyBackUp.m_ActualProperty.GoldAttackElectric != this.ActualProperty.GoldAttackElectric)
            {
                msg.GoldAttackElectric = ActualProperty.GoldAttackElectric;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldAttackElectric(Operate_Type.OT_SET, ActualProperty.GoldAttackElectric);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldDefenceElectric != this.ActualProperty.GoldDefenceElectric)
            {
                msg.GoldDefenceElectric = ActualProperty.GoldDefenceElectric;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldDefenceElectric(Operate_Type.OT_SET, ActualProperty.GoldDefenceElectric);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldAttackForst != this.ActualProperty.GoldAttackForst)
            {
                msg.GoldAttackForst = ActualProperty.GoldAttackForst;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldAttackForst(Operate_Type.OT_SET, ActualProperty.GoldAttackForst);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldDefenceForst != this.ActualProperty.GoldDefenceForst)
            {
                msg.GoldDefenceForst = ActualProperty.GoldDefenceForst;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldDefenceForst(Operate_Type.OT_SET, ActualProperty.GoldDefenceForst);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldAttackSnow != this.ActualProperty.GoldAttackSnow)
            {
                msg.GoldAttackSnow = ActualProperty.GoldAttackSnow;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldAttackSnow(Operate_Type.OT_SET, ActualProperty.GoldAttackSnow);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldDefenceSnow != this.ActualProperty.GoldDefenceSnow)
            {
                msg.GoldDefenceSnow = ActualProperty.GoldDefenceSnow;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldDefenceSnow(Operate_Type.OT_SET, ActualProperty.GoldDefenceSnow);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldAttackIce != this.ActualProperty.GoldAttackIce)
            {
                msg.GoldAttackIce = ActualProperty.GoldAttackIce;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldAttackIce(Operate_Type.OT_SET, ActualProperty.GoldAttackIce);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldDefenceIce != this.ActualProperty.GoldDefenceIce)
            {
                msg.GoldDefenceIce = ActualProperty.GoldDefenceIce;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldDefenceIce(Operate_Type.OT_SET, ActualProperty.GoldDefenceIce);
                bChanged = true;
            }

            // The Fire pair, like the others, sends attack and defence independently.
            if (m_DetailPropertyBackUp.m_ActualProperty.GoldAttackFire != this.ActualProperty.GoldAttackFire)
            {
                msg.GoldAttackFire = ActualProperty.GoldAttackFire;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldAttackFire(Operate_Type.OT_SET, ActualProperty.GoldAttackFire);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldDefenceFire != this.ActualProperty.GoldDefenceFire)
            {
                msg.GoldDefenceFire = ActualProperty.GoldDefenceFire;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldDefenceFire(Operate_Type.OT_SET, ActualProperty.GoldDefenceFire);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldAttackThunder != this.ActualProperty.GoldAttackThunder)
            {
                msg.GoldAttackThunder = ActualProperty.GoldAttackThunder;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldAttackThunder(Operate_Type.OT_SET, ActualProperty.GoldAttackThunder);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.GoldDefenceThunder != this.ActualProperty.GoldDefenceThunder)
            {
                msg.GoldDefenceThunder = ActualProperty.GoldDefenceThunder;
                m_DetailPropertyBackUp.m_ActualProperty.SetGoldDefenceThunder(Operate_Type.OT_SET, ActualProperty.GoldDefenceThunder);
                bChanged = true;
            }

            // From here the live value comes from a helper method instead of ActualProperty. It is
            // computed once into a local, so the comparison, the message field and the backup all
            // use the same number from this call.
            int nGodAttackDamIncPercnet = GetGodAttackDamIncPercnet();
            if (m_DetailPropertyBackUp.m_ActualProperty.GodAttackDamIncPercnet1 != nGodAttackDamIncPercnet)
            {
                // The message field has no numeric suffix, while the backup field ends in 1. Those
                // suffixed backup slots are where these computed values are kept between calls.
                msg.GodAttackDamIncPercnet = nGodAttackDamIncPercnet;
                m_DetailPropertyBackUp.m_ActualProperty.SetGodAttackDamIncPercnet1(Operate_Type.OT_SET, nGodAttackDamIncPercnet);
                bChanged = true;
            }

            // The defence-side damage reduction is computed by a helper, like the attack-side
            // value above.
            int nGodDefenceDamDelPercent = GetGodDefenceDamDelPercent();
            if (m_DetailPropertyBackUp.m_ActualProperty.GodDefenceDamDelPercent1 != nGodDefenceDamDelPercent)
            {
                msg.GodDefenceDamDelPercent = nGodDefenceDamDelPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetGodDefenceDamDelPercent1(Operate_Type.OT_SET, nGodDefenceDamDelPercent);
                bChanged = true;
            }

            // The helper-computed PVP increase is stored in PVPDamIncPercent1, apart from
            // PVPDamageIncPercent read from ActualProperty.
            int nPVPDamIncPercent = GetPVPDamIncPercent();
            if (m_DetailPropertyBackUp.m_ActualProperty.PVPDamIncPercent1 != nPVPDamIncPercent)
            {
                msg.PVPDamIncPercent = nPVPDamIncPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetPVPDamIncPercent1(Operate_Type.OT_SET, nPVPDamIncPercent);
                bChanged = true;
            }

            // The PVP reduction is computed the same way and kept in PVPDamDelPercent1.
            int nPVPDamDelPercent = GetPVPDamDelPercent();
            if (m_DetailPropertyBackUp.m_ActualProperty.PVPDamDelPercent1 != nPVPDamDelPercent)
            {
                msg.PVPDamDelPercent = nPVPDamDelPercent;
                m_DetailPropertyBackUp.m_ActualProperty.SetPVPDamDelPercent1(Operate_Type.OT_SET, nPVPDamDelPercent);
                bChanged = true;
            }

            // The YuanShen experience rate is a helper-computed value held in a local, kept apart
            // from the float multiplier built from GetExpAddRate earlier.
            int nYuanShenAddExpRate = GetYuanShenExpAddRate();
            if (m_DetailPropertyBackUp.m_ActualProperty.YuanShenAddExpRate != nYuanShenAddExpRate)
            {
                msg.YuanShenAddExpRate = nYuanShenAddExpRate;
                m_DetailPropertyBackUp.m_ActualProperty.SetYuanShenAddExpRate(Operate_Type.OT_SET, nYuanShenAddExpRate);
                bChanged = true;
            }

            //时装
            if (m_DetailPropertyBackUp.m_ActualProperty.HpIncPercentByFashion != this.ActualProperty.HpIncPercentByFashion)
            {
                // This group reads this.ActualProperty explicitly, which is the same member read
                // without the qualifier elsewhere in the method.
                msg.HpIncPercentByFashion = this.ActualProperty.HpIncPercentByFashion;
                m_DetailPropertyBackUp.m_ActualProperty.SetHpIncPercentByFashion(Operate_Type.OT_SET, ActualProperty.HpIncPercentByFashion);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.PMAttackIncPercentByFashion != this.ActualProperty.PMAttackIncPercentByFashion)
            {
                // The attack bonus from this source is stored in its own backup slot.
                msg.PMAttackIncPercentByFashion = this.ActualProperty.PMAttackIncPercentByFashion;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMAttackIncPercentByFashion(Operate_Type.OT_SET, ActualProperty.PMAttackIncPercentByFashion);
                bChanged = true;
            }

            if (m_DetailPropertyBackUp.m_ActualProperty.PMDefenceIncPercentByFashion != this.ActualProperty.PMDefenceIncPercentByFashion)
            {
                // The defence bonus from this source completes the three-field group.
                msg.PMDefenceIncPercentByFashion = this.ActualProperty.PMDefenceIncPercentByFashion;
                m_DetailPropertyBackUp.m_ActualProperty.SetPMDefenceIncPercentByFashion(Operate_Type.OT_SET, ActualProperty.PMDefenceIncPercentByFashion);
                bChanged = true;
            }

            // Unlike every field above, both defence values are copied on each call without
            // comparison and do not set bChanged. They reach the client only when some other
            // change causes a send, so a change to either alone is not reported by itself.
            msg.BasePMDefence = this.ActualProperty.BasePMDefence;
            msg.RealPMDefence = this.ActualProperty.RealPMDefence;

            // SyncExAttrs receives the message being built so it can add further values. A true
            // result is treated as a change and forces a send even when every comparison above
            // found equal values. It runs last, after all other fields for this call are filled.
            if (SyncExAttrs(msg))
            {
                bChanged = true;
            }

            // At most one message is sent per call. With no differences and no report from
            // SyncExAttrs, the message is discarded and nothing is sent.
            if (bChanged)
            {
                // Sent through the owning player. By this point the backup already holds every
                // value assigned into msg during this call.
                this.GetPlayer().SendMessage(msg);
            }
        }
	}

}
