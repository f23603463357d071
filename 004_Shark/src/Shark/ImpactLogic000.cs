/*
 * Deals one damage hit when the effect activates. OnInit copies the row's parameters. Activate
 * runs the base timing and finds the attacker by sender id. Unless the defender still has
 * LowgearTimes charges, it calls DamageWithAttrs. That method rolls a main hit and builds damage
 * from the skill factor, flat and percent-HP terms, PvP realm suppression, impact damage increase
 * and monster level suppression. It fires the crit and miss passives, then adds an extra-attribute
 * hit from DamageWithExAttrs before making one OnDamage call.
 */
using System;
using System.Linq;

namespace Shark
{
    class ImpactLogic000 : ImpactLogic
    {
        public static Int32 ID = 0;

        private int m_attackPercent;
        private int m_attackAddition;
        private int m_hpDecPercent;
        private int m_hpDecAbsolute;
        private int m_absHitRate;
        private int m_showCount;
        private int m_showInterval;
        private int m_AttackType;
        private int m_hpDecPercentType;

        public override bool OnInit()
        {
            // These values are later resolved through CalcRealValueByIndex. Slot 11 holds the flat
            // addition, and slots 8 to 10 are not read.
            m_attackPercent = ImpactData.ParamValue_List[0];
            m_hpDecPercentType = ImpactData.ParamValue_List[1];
            m_attackAddition = ImpactData.ParamValue_List[11];
            m_hpDecPercent = ImpactData.ParamValue_List[2];
            m_hpDecAbsolute = ImpactData.ParamValue_List[3];
            m_absHitRate = ImpactData.ParamValue_List[4];
            m_showCount = ImpactData.ParamValue_List[5];
            m_showInterval = ImpactData.ParamValue_List[6];
            m_AttackType = ImpactData.ParamValue_List[7];
            return true;
        }

        public override void Activate(Obj_Character me)
        {
            // Base activation runs first, so timing and visuals apply even when the damage below
            // is skipped.
            base.Activate(me);
            Scene scene = me.GetScene();
            if (scene == null)
                return;

            Obj_Character attacker = scene.GetObjById(m_senderId, true) as Obj_Character;
            if (attacker == null)
                return;

            // 船长士兵第一击无效
            if (me.LowgearTimes > 0)
            {
                // A positive LowgearTimes absorbs this whole hit, including the extra-attribute
                // part, and uses up one charge.
                me.DownLowgearTimes(1);
                return;
            }
            DamageWithAttrs(attacker, me);
        }

        // 带属性的伤害
        private void DamageWithAttrs(Obj_Character attacker, Obj_Character defender)
        {
            Int64 damage = 0;
            EDamageType type = EDamageType.Damage_Normal;
            int skillDamgeFactor = 0;
            bool isCrit = false;
            bool isSucc = false;
            bool bHit;
            // A non-negative m_absHitRate replaces the hit formula with a fixed trigger chance;
            // any negative value uses IsHit instead.
            if (m_absHitRate >= 0)
            {
                // 如果此状态中申明了触发概率,则不进行判定
                bHit = Combat_Core.Instance.IsTrigger(m_absHitRate);
            }
            else
            {
                bHit = Combat_Core.Instance.IsHit(attacker, defender);
            }

            //第一击掉落触发被动
            if (!bHit)
            {
                // A main miss does not end the method, because the extra-attribute damage is
                // rolled separately below and can still land.
                defender.OnMiss(attacker);
                //闪避事件
                defender.TriggerPassiveSkill(EPassiveSkillTriggerType.Elud, m_senderId, -1, attacker.GetObjType());
                //攻击miss
                attacker.TriggerPassiveSkill(EPassiveSkillTriggerType.Miss, defender.ObjId, -1, attacker.GetObjType());
            }
            else
            {
                defender.OnHit(ImpactData.ImpactID, OriginSkillId, m_senderId, m_showCount, m_showInterval);

                long valueAttackDmg = 0;

                // The skill factor and flat addition are resolved against the attacker.
                // skillDamgeFactor is also passed on to DamageWithExAttrs, and it stays 0 on a
                // miss.
                skillDamgeFactor = Impact_Core.Instance.CalcRealValueByIndex(m_attackPercent, attacker);
                int valueAdd = Impact_Core.Instance.CalcRealValueByIndex(m_attackAddition, attacker);

                int attackType1 = attacker.AttackType;

                // 角色技
                if (m_AttackType == 1)
                {
                    // Types 1 and 7 use their own formulas, and type 7 sets the crit through its
                    // out parameter.
                    valueAttackDmg = Combat_Core.Instance.CalculateStarSoulDamage(attacker, defender, skillDamgeFactor, valueAdd);
                    type = EDamageType.Damage_StarSoul;
                }
                else if (m_AttackType == 7)
                {
                    valueAttackDmg = Combat_Core.Instance.CalculateWarPetDamage(attacker, defender, skillDamgeFactor, valueAdd, out isCrit);
                    type = EDamageType.Damage_WarPet;
                }
                else
                {
                    if (m_attackPercent != -1)
                    {
                        // A percent of -1 skips the crit roll, so isCrit stays false.
                        isCrit = Combat_Core.Instance.IsCritical(attacker, defender);
                    }

                    // Reading the attack-add counter before and after CalculateDamage shows
                    // whether that call triggered an extra attack. Only then, and only for types
                    // other than 2 to 6, is the hit labelled Damage_AttackAdd.
                    int takeAttackCount1 = attacker.GetAttackAddTakeCount(1);
                    valueAttackDmg = Combat_Core.Instance.CalculateDamage(attacker, defender, attackType1, isCrit, skillDamgeFactor, valueAdd, out isSucc, ImpactData.ImpactID);

                    int takeAttackCount2 = attacker.GetAttackAddTakeCount(1);
                    if (m_AttackType == 2)
                    {
                        type = EDamageType.Damage_Listening;
                    }
                    else if (m_AttackType == 3)
                    {
                        type = EDamageType.Damage_Follow;
                    }
                    else if (m_AttackType == 4)
                    {
                        type = EDamageType.Damage_FollowDeadly;
                    }
                    else if (m_AttackType == 5)
                    {
                        type = EDamageType.Damage_Summon;
                    }
                    else if (m_AttackType == 6)
                    {
                        type = EDamageType.Damage_PeakUnlimited;
                    }
                    else if (takeAttackCount2 > takeAttackCount1)
                    {
                        type = EDamageType.Damage_AttackAdd;
                    }
                }
                if (attacker.GetObjType() == ObjType.Type_User && defender.GetObjType() == ObjType.Type_Monster)
                {
                    if (attacker is Obj_User attacker_user)
                    {
                        //攻击合成物
                        float damageFactor = 1.0f;
                        // In scene class 999, a granted blessing adds damageFactor times the
                        // damage: 1000 with a factor of 0.2 becomes 1200.
                        if (defender.GetSceneClassID() == 999)
                        {
                            //判断祥运祝福场景buff加成
                            if (attacker_user.IsTriggerXingYunSceneBuff(XingYunBlessEventSceneBuffType.FixNutrition, ref damageFactor))
                            {
                                valueAttackDmg = (long)(valueAttackDmg * damageFactor + valueAttackDmg);
                            }
                        }
                    }
                    
                }
                // 丢失的攻击在这里补上。。
                valueAttackDmg += Impact_Core.Instance.CalcRealValueByIndex(m_hpDecAbsolute, attacker);

                // 百分比减血
                // 0 不使用百分比
                // 1 使用 targetHp
                // 2 使用 targetHpMax
                if (m_hpDecPercentType > 0)
                {
                    // Type 1 uses current Hp, and any other positive type uses HpMax. The percent
                    // is in ten-thousandths, so 500 against HpMax 20000 adds 1000.
                    Int64 calcHp = m_hpDecPercentType == 1 ? defender.Hp : defender.ActualProperty.HpMax;
                    valueAttackDmg += (Int64)(Impact_Core.Instance.CalcRealValueByIndex(m_hpDecPercent, attacker) / 10000.0 * calcHp);
                }

                // 针对玩家的压制计算，RealmSuppressPercent为正整数，>0时为压制属性，对人总伤害额外增加；RealmResistPercent 为正整数，>0时为压制减免属性，对人总伤害额外减免。
                if (attacker.GetObjType() == ObjType.Type_User && defender.GetObjType() == ObjType.Type_User)
                {
                    // 数值 = Max(dmg * （1 + (境界压制属性 * min(Max((1 + (自身境界 – 目标境界) * 0.2),0),2) - 境界压制抵抗属性)）, 0)
                    valueAttackDmg = (Int64)(valueAttackDmg * (1 + Math.Max(attacker.ActualProperty.RealmSuppressPercent * Math.Min(Math.Max((1 + (attacker.GetRealmLvl() - defender.GetRealmLvl()) * 0.2), 0), 2) - defender.ActualProperty.RealmResistPercent, 0) / 10000.0f));
                    // 添加被动技能-攻击发生(非小怪)-可触发被动技能
                    attacker.TriggerPassiveSkill(EPassiveSkillTriggerType.Character_HitCharacter, defender.ObjId, -1, ObjType.Type_User);
                    // The realm scaling above never lowers damage, because the whole bonus is
                    // floored at 0. Suppression 2000 with a realm lead of 2 gives 2000 × 1.4 =
                    // 2800; minus resist 800 this leaves 2000, so damage is multiplied by 1.2. A
                    // lead of -5 zeroes the multiplier and leaves damage unchanged.
                    attacker.TriggerPassiveSkill(EPassiveSkillTriggerType.Character_HitCharacterSkill, defender.ObjId, -1, ObjType.Type_User);
                }
               
                // The impact damage increase for this attack type is in ten-thousandths: 1500
                // scales damage by 1.15.
                valueAttackDmg = (Int64)(valueAttackDmg * (1 + attacker.GetImpactDamageInc(m_AttackType) / 10000.0f));

                // 修正
                // 等级压制修正
                if (attacker.GetObjType() == ObjType.Type_Monster && defender.GetObjType() == ObjType.Type_User)
                {
                    // Level suppression applies only to monsters whose base row sets
                    // IsLevelSuppress, in three bands. A level lead of 30 gives ×1.06, 60 gives
                    // ×1.3 and 120 gives ×2.3; a lead of 20 or less leaves damage unchanged.
                    Tab_RoleBaseAttr atkM = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(attacker.DataId);
                    if (atkM != null && atkM.IsLevelSuppress)
                    {
                        int lvlDiff = attacker.Level - defender.Level;
                        if (lvlDiff > 100)
                            valueAttackDmg = (Int64)(valueAttackDmg * (1.7 + (lvlDiff - 100) * 0.03));
                        else if (lvlDiff > 50)
                            valueAttackDmg = (Int64)(valueAttackDmg * (1.2 + (lvlDiff - 50) * 0.01));
                        else if (lvlDiff > 20)
                            valueAttackDmg = (Int64)(valueAttackDmg * (1 + (lvlDiff - 20) * 0.006));
                    }
                }

                // The floor rises to m_showCount when that is above 1, so a 3-segment display
                // never carries less than 3 damage.
                damage = Math.Max(valueAttackDmg, Math.Max(m_showCount, 1));   //至少1点伤害，如果显示多段是是显示回合数

                // The crit passive fires only against the attacker's selected target, with 1 for a
                // normal hit and 3 for a crit.
                if (!isCrit && attacker.SelTargetId == defender.ObjId)
                {
                    attacker.TriggerPassiveSkill(EPassiveSkillTriggerType.CharacterCrit, attacker.ObjId, 1, EPassiveSkillCombatType.COMBAT_TRIGGER_NUM);
                }
                else if (isCrit && attacker.SelTargetId == defender.ObjId)
                {
                    attacker.TriggerPassiveSkill(EPassiveSkillTriggerType.CharacterCrit, attacker.ObjId, 3, EPassiveSkillCombatType.COMBAT_TRIGGER_NUM);
                }

                // Life steal applies only to attack types 0 or below.
                if (m_AttackType <= 0)
                {//改为非法术才触发吸血
                    attacker.OnAttackRecoverHp(defender.GetObjType() == ObjType.Type_User);
                }
            }

            // This runs after both a hit and a miss, so a main miss with a successful extra roll
            // still deals damage.
            damage += DamageWithExAttrs(attacker, defender, skillDamgeFactor);
            if (damage > 0)
            {
                defender.OnDamage(damage, m_senderId, isCrit, OriginSkillId, (int)type, m_showCount, m_showInterval, true, isSucc);
            }
            else
            {
                CopyScene copyScene = defender.GetScene() as CopyScene;
                // When total damage is 0 or less, copy scenes 57 and 55 still apply a 1-point hit.
                if (copyScene != null && (copyScene.CopySceneId == 57 || copyScene.CopySceneId == 55))
                {
                    defender.OnDamage(1, m_senderId, isCrit, OriginSkillId, (int)type, m_showCount, m_showInterval, true, isSucc);
                }
            }
        }

        private long DamageWithExAttrs(Obj_Character attacker, Obj_Character defender, int skillDamageFactor)
        {
            bool succeed = false;
            // Uses the same chance rule as the main roll but rolls again, so with a fixed rate the
            // two parts succeed independently. Otherwise IsExHit decides.
            if (m_absHitRate >= 0)
            {
                // 如果此状态中申明了触发概率,则不进行判定
                succeed = Combat_Core.Instance.IsTrigger(m_absHitRate);
            }
            else
            {
                succeed = Combat_Core.Instance.IsExHit(attacker, defender);
            }

            //第一击掉落触发被动
            if (!succeed)
            {
                // A failed extra roll fires the miss passives again and adds 0.
                defender.OnMiss(attacker);
                //闪避事件
                defender.TriggerPassiveSkill(EPassiveSkillTriggerType.Elud,m_senderId, -1, attacker.GetObjType());
                //攻击miss
                attacker.TriggerPassiveSkill(EPassiveSkillTriggerType.Miss, defender.ObjId, -1, attacker.GetObjType());
                return 0;
            }

            return Combat_Core.Instance.CalculateExDamage(attacker, defender, skillDamageFactor);
        }
    }
}
