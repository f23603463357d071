/*
 * Adds attribute bonuses into ActualProperty from wings, realm advancement and practice, inlaid
 * gems and guild formation, and turns the result into one combat power number. Each
 * CalculatePropertyBy method reads config rows through DataInstance<T>.Instance.GetDataById and
 * adds values by attribute type through PropertyCalc.AddPropertyByAttrType. Their results reach
 * the score only if they run before CalcCombatPower reads ActualProperty. CalcCombatPower sums
 * weighted terms into a double and rounds it into m_nCombatPower. It then adds skill-level and
 * seven-star power to that field, subtracts a fixed offset, floors the result and publishes it.
 */
namespace Shark {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using UnityEngine;
    public partial class Obj_User : Obj_Character {
        //------------------成长属性-------------------
        public void CalculatePropertyByWingLevelUp() {
            // Adds nothing unless the function whose id is TEN_TIMES_PRATISE_COUNT is open for
            // this user.
            if (!this.IsOpenFunction(TEN_TIMES_PRATISE_COUNT)) {
                return;
            }

            Tab_WingBase vWingBase = Wing_GetCurrentWingBase();
            if (vWingBase != null) {
                // The extra factor applies only from StateLevel 4 upward and is read in
                // ten-thousandths, while nBonusFactor is already a fraction. Example: value 1000,
                // nAddFactor 500 and nBonusFactor 0.1 give 1000 * (1 + 0.05 + 0.1) = 1150.
                int nAddFactor = vWingBase.StateLevel >= 4 ? this.TriggerAddSystemAttr(2) : 0;
                // The same nAddFactor is reused for all three attributes, but the bonus factor is
                // looked up again for each attribute id.
                double nBonusFactor = this.GetWingAttrFactor(vWingBase.Attribute0ID);
                int nIncValue = Convert.ToInt32(vWingBase.Attribute0Value * (1f + nAddFactor / 10000f + nBonusFactor));
                PropertyCalc.AddPropertyByAttrType(vWingBase.Attribute0ID, nIncValue, ActualProperty);
                nBonusFactor = this.GetWingAttrFactor(vWingBase.Attribute1ID);
                nIncValue = Convert.ToInt32(vWingBase.Attribute1Value * (1f + nAddFactor / 10000f + nBonusFactor));
                PropertyCalc.AddPropertyByAttrType(vWingBase.Attribute1ID, nIncValue, ActualProperty);
                nBonusFactor = this.GetWingAttrFactor(vWingBase.Attribute2ID);
                nIncValue = Convert.ToInt32(vWingBase.Attribute2Value * (1f + nAddFactor / 10000f + nBonusFactor));
                PropertyCalc.AddPropertyByAttrType(vWingBase.Attribute2ID, nIncValue, ActualProperty);
            }
        }

        public void CalculatePropertyByCardLevelUp() {
        }

        /// <summary>
        /// Realm bonuses go into ActualProperty, but the final RealPercent step writes percent
        /// operations to the vProperty argument.
        /// </summary>
        public void CalculatePropertyByRealmLevelUp(ObjProperty vProperty) {
            // Adds nothing until function 69 is open.
            if (!this.IsOpenFunction(69)) {
                return;
            }

            int nSocial = 0;
            int nFlyAttr = 0;
            Tab_AdvancedBase vAdvancedBase = Realm_GetCurrentAdvancedBase();
            if (vAdvancedBase != null) {
                // AddAttrTypeList and AddAttrList are read as parallel lists by index. Values of
                // attribute types 0 and 30 are also summed separately so that RealPercent can
                // scale them at the end.
                for (int i = 0; i < vAdvancedBase.AddAttrTypeList.Count; ++i) {
                    PropertyCalc.AddPropertyByAttrType(vAdvancedBase.AddAttrTypeList[i], vAdvancedBase.AddAttrList[i], ActualProperty);
                    if (vAdvancedBase.AddAttrTypeList[i] == 0) {
                        nSocial += vAdvancedBase.AddAttrList[i];
                    }
                    else if (vAdvancedBase.AddAttrTypeList[i] == 30) {
                        nFlyAttr += vAdvancedBase.AddAttrList[i];
                    }
                }
            }

            List<SMDRealmPracticeData> vRealmPracticeDataList = this.GetRealmPracticeDataList();
            // A missing list is treated as empty, so the RealPercent step at the end still runs
            // when no practice data exists.
            if (vRealmPracticeDataList == null) {
                vRealmPracticeDataList = new List<SMDRealmPracticeData>();
            }

            for (int j = 0; j < vRealmPracticeDataList.Count; j++) {
                // Practice entries at level 0 or below have no row and are skipped.
                if (vRealmPracticeDataList[j].RealmPracticeLevel <= 0) {
                    continue;
                }

                // The row id packs practice id, sect and level, with MenPai weighted by 100.
                // Example: practice id 3, MenPai 2 and level 15 give 30000 + 200 + 15 = 30215.
                Tab_RealmPracticeLevelUp vLevelData = DataInstance<Tab_RealmPracticeLevelUp>.Instance.GetDataById(vRealmPracticeDataList[j].RealmPracticeId * 10000 + this.MenPai * 100 + vRealmPracticeDataList[j].RealmPracticeLevel);
                if (vLevelData != null) {
                    for (int k = 0; k < vLevelData.AttrIdList.Count; k++) {
                        // A negative attribute id marks an unused slot in AttrIdList.
                        if (vLevelData.AttrIdList[k] < 0) {
                            continue;
                        }

                        PropertyCalc.AddPropertyByAttrType(vLevelData.AttrIdList[k], vLevelData.AttrValueList[k], ActualProperty);
                    }
                }
            }

            // RealPercent is in ten-thousandths. Example: RealPercent 5000 and nSocial 2000 add a
            // 1000 percent-type HpMax operation, and nFlyAttr 800 adds 400 to PMAttack.
            if (vProperty.RealPercent > 0) {
                vProperty.SetHpMax(Operate_Type.OT_PERCENT, (long)((float)vProperty.RealPercent / 10000 * nSocial));
                vProperty.SetPMAttack(Operate_Type.OT_PERCENT, (int)((float)vProperty.RealPercent / 10000 * nFlyAttr));
            }
        }

        /// <summary>
        /// Walks every equip slot's gem sockets and adds each gem's attributes, after scaling them
        /// by the per-attribute gem percent and, for some attributes, by the destiny bonus.
        /// </summary>
        public void CalculatePropertyByInlayedDiamonds(Obj_User vUser) {
            List<SMDEquipInlayUnit> vEquipInlayData = GetEquipInlayData();
            SMDEquipItem vEquipItem = null;
            // The destiny bonus is read from the vUser argument rather than from this, and is in
            // ten-thousandths.
            int nDestiny = vUser.TriggerAddSystemAttr(7, 3);
            for (int i = 0; i < vEquipInlayData.Count; i++) {
                // The inlay entry whose index equals TEN_TIMES_PRATISE_COUNT is skipped.
                if (i == TEN_TIMES_PRATISE_COUNT) {
                    continue;
                }

                vEquipItem = GetItemBag().GetEquipedByNewComponent(i);
                if (vEquipItem != null) {
                    for (int j = 0; j < vEquipInlayData[i].SlotArray.Count; j++) {
                        // Gems in locked sockets don't count even when the socket holds a gem id.
                        if (!IsSlotUnLock(vEquipItem, i, j)) {
                            continue;
                        }

                        int n = vEquipInlayData[i].SlotArray[j];
                        // Socket value 0 means an empty socket.
                        if (n == 0) {
                            continue;
                        }

                        Tab_DiamondBase vDiamondBase = DataInstance<Tab_DiamondBase>.Instance.GetDataById(n);
                        if (vDiamondBase != null) {
                            for (int k = 0; k < vDiamondBase.AttributeValueList.Count; k++) {
                                int nAttrId = vDiamondBase.AttributeIDList[k];
                                // An attribute id of -1 marks an unused entry in the gem's
                                // attribute lists.
                                if (nAttrId == -1) {
                                    continue;
                                }

                                // Example: gem value 100 with an increase of 0.2 becomes
                                // Convert.ToInt32(120.0) = 120.
                                float fLegCentenaryFactor = 1f + GetBaoShiAttrIncPercent(nAttrId);
                                int temp = Convert.ToInt32(vDiamondBase.AttributeValueList[k] * fLegCentenaryFactor);
                                // The destiny boost applies after the gem percent and only to
                                // attribute 0, PMAttack and PMDefence. Example: 120 with nDestiny
                                // 1500 gives 120 + (int)(18.0) = 138.
                                if (nDestiny > 0) {
                                    switch (nAttrId) {
                                        case 0:
                                        case (int)ObjProperty.PropertyType.PMAttack:
                                        case (int)ObjProperty.PropertyType.PMDefence:
                                            temp += (int)(temp * (nDestiny / 10000f));
                                            break;
                                    }
                                }

                                PropertyCalc.AddPropertyByAttrType(nAttrId, temp, ActualProperty);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns a fraction to add to 1: BaoShi increase in ten-thousandths plus the diamond
        /// privilege factor. It applies only to PMAttack and HpMax, and every other id gets 0.
        /// </summary>
        public float GetBaoShiAttrIncPercent(int nAttrId) {
            float fLegCentenaryFactor = 0f;
            if (nAttrId == (int)ObjProperty.PropertyType.PMAttack) {
                fLegCentenaryFactor = ActualProperty.BaoShiPMAttackIncPercent / 10000f + (float)this.GetPrivilegeFactor(EPrivilegeId.ePrivilege_DiamondAttrInc);
            }
            else if (nAttrId == (int)ObjProperty.PropertyType.HpMax) {
                fLegCentenaryFactor = ActualProperty.BaoShiHpMaxIncPercent / 10000f + (float)this.GetPrivilegeFactor(EPrivilegeId.ePrivilege_DiamondAttrInc);
            }

            return fLegCentenaryFactor;
        }

        /// <summary>
        /// Index 0 of the formation list is never read. Each later entry i looks up row i * 1000 +
        /// level. Example: entry 2 at level 5 reads row 2005.
        /// </summary>
        public void CalculatePropertyByFormation() {
            List<int> vFormation = this.GetFormation();
            for (int i = 1; i < vFormation.Count; i++) {
                Tab_GuildFormationBase vBase = DataInstance<Tab_GuildFormationBase>.Instance.GetDataById(i * 1000 + vFormation[i]);
                if (vBase != null) {
                    PropertyCalc.AddPropertyByAttrType(vBase.AttrType, vBase.PersonAttr, ActualProperty);
                }
            }
        }

        //--------------------CP------------------

        public void CalcCombatPower() {
            // m_nCombatPower is reset here and overwritten at the rounding step. Skill and
            // seven-star power are added to the field only after that step, so they must stay
            // after it.
            m_nCombatPower = 0;
            double realCP = 0;
            // PAttack, PDefence, HpMax and DamageInc gather totals from several terms below and
            // then serve as scales for the percent-type attributes further down. Every term that
            // adds to them must therefore come before the terms that read them.
            long PAttack = 0;
            long PDefence = 0;
            long HpMax = 0;
            long DamageInc = 0;
            //血量
            HpMax += ActualProperty.BasicHpMax;
            realCP += HpMax * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(0).Ratio;
            //命中
            realCP += ActualProperty.Hit * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(5).Ratio;
            //闪避
            realCP += ActualProperty.Miss * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(6).Ratio;
            //物防
            realCP += ActualProperty.PMDefence * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(31).Ratio;
            PDefence += ActualProperty.PMDefence;

            realCP += ActualProperty.NormalBattleHealing * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(44).Ratio;
            realCP += ActualProperty.MoneyDropPercent * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(49).Ratio;
            realCP += ActualProperty.EquipDropPercent * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(50).Ratio;
            // ExpRateAddtional is multiplied by 10000 before its ratio is applied.
            realCP += ActualProperty.ExpRateAddtional * 10000f * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(53).Ratio;
            //伤害加成
            realCP += ActualProperty.DamageInc * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(54).Ratio;
            DamageInc += ActualProperty.DamageInc;
            realCP += ActualProperty.DamageDec * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(55).Ratio;
            //元素攻击
            realCP += ActualProperty.ElemAttack * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(60).Ratio;
            DamageInc += ActualProperty.ElemAttack;
            //元素防御
            realCP += ActualProperty.ElemDefence * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(61).Ratio;
            realCP += ActualProperty.AttackRecoverHp * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(65).Ratio;
            realCP += ActualProperty.AttackRecoverHpRate * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(67).Ratio;
            realCP += ActualProperty.MedicineIncHp * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(68).Ratio;

            // The star-soul attack after its percent feeds the pet-to-HP, pet-to-defence and
            // pet-to-attack conversions below. Example: 1000 with a percent of 2000 gives 1200.
            int starSoulAttack = (int)(ActualProperty.StarSoulAttack * (1f + ActualProperty.StarSoulAttackPercent / 10000f));
            realCP += starSoulAttack * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(48).Ratio;

            //玄冥战攻击
            realCP += ActualProperty.XuanMingAttack * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(101).Ratio;
            //玄冥战防御
            realCP += ActualProperty.XuanMingDefence * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(102).Ratio;
            //纯阳战攻击
            realCP += ActualProperty.ChunYangAttack * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(103).Ratio;
            //纯阳战防御
            realCP += ActualProperty.ChunYangDefence * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(104).Ratio;
            //无极战攻击
            realCP += ActualProperty.WuJiAttack * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(105).Ratio;
            //无极战防御
            realCP += ActualProperty.WuJiDefence * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(106).Ratio;

            long vTotalAttr = 0;

            //HpMax，灵宠物攻转生命增加
            vTotalAttr = (int)((ActualProperty.BaseMaxHp) * ((float)ActualProperty.BaseMaxHpPercent / 10000)) + ActualProperty.BaseMaxHp;
            vTotalAttr += (long)((vTotalAttr + ActualProperty.BasicHpMax) * ((float)ActualProperty.HpMaxPercent / 10000));
            //HP
            // HP is scored before the pet-attack conversion is added, which the later
            // PetAttackToHpRatio term scores, but HpMax includes that conversion.
            realCP += (vTotalAttr) * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(0).Ratio;
            // The conversion uses the percent-boosted starSoulAttack.
            vTotalAttr += (int)(starSoulAttack * ((float)ActualProperty.PetAttackToHpRatio / 10000));
            HpMax += (vTotalAttr);

            //PDefence，灵宠物攻转防御增加
            vTotalAttr = (int)((ActualProperty.BasePMDefence) * ((float)ActualProperty.BasePMDefencePercent / 10000)) + ActualProperty.BasePMDefence;
            vTotalAttr += (int)((vTotalAttr + ActualProperty.PMDefence) * ((float)ActualProperty.PMDefencePercent / 10000));
            realCP += vTotalAttr * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(31).Ratio;
            vTotalAttr += (int)(starSoulAttack * ((float)ActualProperty.PetAttackToPMDefenceRatio / 10000));
            PDefence += (vTotalAttr);

            //Miss
            vTotalAttr = (int)((ActualProperty.BaseMiss) * ((float)ActualProperty.BaseMissPercent / 10000)) + ActualProperty.BaseMiss;
            vTotalAttr += (int)((vTotalAttr + ActualProperty.Miss) * ((float)ActualProperty.MissIncPercent / 10000));
            realCP += vTotalAttr * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(6).Ratio;

            //Hit
            vTotalAttr = (int)((ActualProperty.BaseHit) * ((float)ActualProperty.BaseHitPercent / 10000)) + ActualProperty.BaseHit;
            vTotalAttr += (int)((vTotalAttr + ActualProperty.Hit) * ((float)ActualProperty.HitIncPercent / 10000));
            realCP += vTotalAttr * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(5).Ratio;
            // AttackType 0 scores physical attack with ratio row 1, and any other value scores
            // magic attack with ratio row 2. Both branches add the total to PAttack and DamageInc.
            if (AttackType == 0) {
                //PMAttack
                long nTotalAttack = (long)(ActualProperty.PAttack * ((float)ActualProperty.BasePMAttackPercent / 10000)) + ActualProperty.PAttack;
                // Unlike the base step, PMAttackPercent is applied as 1 + percent to the whole
                // sum. Example: 1000 at base percent 1000 gives 1100, then (1100 + 400) * 1.2 =
                // 1800.
                nTotalAttack = (long)((nTotalAttack + ActualProperty.PMAttack) * ((float)ActualProperty.PMAttackPercent / 10000 + 1));
                nTotalAttack += (long)(starSoulAttack * ((float)ActualProperty.PetAttackToAttackRatio / 10000));
                PAttack += nTotalAttack;
                DamageInc += nTotalAttack;
                realCP += nTotalAttack * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(1).Ratio;
            }
            else {
                //MAttack
                long nTotalAttack = (long)(ActualProperty.MAttack * ((float)ActualProperty.BasePMAttackPercent / 10000)) + ActualProperty.MAttack;
                nTotalAttack = (long)((nTotalAttack + ActualProperty.PMAttack) * ((float)ActualProperty.PMAttackPercent / 10000 + 1));
                nTotalAttack += (long)(starSoulAttack * ((float)ActualProperty.PetAttackToAttackRatio / 10000));
                PAttack += nTotalAttack;
                DamageInc += nTotalAttack;
                realCP += nTotalAttack * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(2).Ratio;
            }
            // These two conversions use the raw StarSoulAttack without its percent. Their amounts
            // are scored and added to HpMax and PDefence on top of the boosted conversions above.
            vTotalAttr = (int)(ActualProperty.StarSoulAttack * ((float)ActualProperty.PetAttackToHpRatio / 10000));
            realCP += vTotalAttr * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(0).Ratio;
            HpMax += vTotalAttr;

            //神盾PDefence
            vTotalAttr = (int)(ActualProperty.StarSoulAttack * ((float)ActualProperty.PetAttackToPMDefenceRatio / 10000));
            realCP += vTotalAttr * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(31).Ratio;
            PDefence += vTotalAttr;

            vTotalAttr = (int)(ActualProperty.ElemAttack * ((float)ActualProperty.ElemAttackPercent / 10000));
            realCP += vTotalAttr * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(60).Ratio;
            DamageInc += vTotalAttr;

            // The ShenYu terms are scaled by HpMax with a floor. Example: HpMax 400000 gives
            // max(20, 10) = 20 per point, and any HpMax below 200000 uses the floor 10.
            realCP += ActualProperty.ShenYuHitPercent * Math.Max((HpMax / 10000f) * 0.5, 10);
            // The divisor is held at 0.05 or more, so a percent at or above 10000 doesn't divide
            // by zero or flip sign. Example: 2000 gives HpMax * 0.2 / 0.8 * 0.25, compared against
            // 2.5 * 2000 = 5000.
            realCP += Math.Max((HpMax * (ActualProperty.ShenYuMissPercent / 10000f)) / Math.Max(0.05f, 1 - ActualProperty.ShenYuMissPercent / 10000f) * 0.25, 2.5 * ActualProperty.ShenYuMissPercent);
            realCP += ActualProperty.ShenYuPercent * Math.Max((HpMax / 10000f) * 0.5, 10);
            // Only the part of ShenYuIncPercent above 2000 is meant to count. Below 2000 vTEM is
            // negative and this term lowers realCP.
            int vTEM = ActualProperty.ShenYuIncPercent - 2000;
            realCP += Math.Max((HpMax * (vTEM / 10000f)) / Math.Max(0.05f, 1 - vTEM / 10000f) * 0.25, 2.5 * vTEM);

            //进攻冰雪
            int vGoldAttackIce = (int)(ActualProperty.GoldAttackIce * (1 + ActualProperty.GodAttackAddPercent / 10000f));
            // Every elemental term weighs points by max(DamageInc / 10000 * 10, 5) / 400. Example:
            // DamageInc 500000 gives 500 / 400 = 1.25 per point.
            realCP += vGoldAttackIce * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //防御冰雪
            int vGoldDefenceIce = (int)(ActualProperty.GoldDefenceIce * (1 + ActualProperty.GodDefenceAddPercent / 10000f));
            realCP += vGoldDefenceIce * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //进攻火焰
            int vGoldAttackFire = (int)(ActualProperty.GoldAttackFire * (1 + ActualProperty.GodAttackAddPercent / 10000f));
            realCP += vGoldAttackFire * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //防御火焰
            int vGoldDefenceFire = (int)(ActualProperty.GoldDefenceFire * (1 + ActualProperty.GodDefenceAddPercent / 10000f));
            realCP += vGoldDefenceFire * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //进攻雷雨
            int vGoldAttackThunder = (int)(ActualProperty.GoldAttackThunder * (1 + ActualProperty.GodAttackAddPercent / 10000f));
            realCP += vGoldAttackThunder * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //防御雷雨
            int vGoldDefenceThunder = (int)(ActualProperty.GoldDefenceThunder * (1 + ActualProperty.GodDefenceAddPercent / 10000f));
            realCP += vGoldDefenceThunder * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //进攻闪电
            int vGoldAttackElectric = (int)(ActualProperty.GoldAttackElectric * (1 + ActualProperty.GodAttackAddPercent / 10000f));
            realCP += vGoldAttackElectric * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //防御闪电
            int vGoldDefenceElectric = (int)(ActualProperty.GoldDefenceElectric * (1 + ActualProperty.GodDefenceAddPercent / 10000f));
            realCP += vGoldDefenceElectric * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //进攻寒冰
            int vGoldAttackForst = (int)(ActualProperty.GoldAttackForst * (1 + ActualProperty.GodAttackAddPercent / 10000f));
            realCP += vGoldAttackForst * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //防御寒冰
            int vGoldDefenceForst = (int)(ActualProperty.GoldDefenceForst * (1 + ActualProperty.GodDefenceAddPercent / 10000f));
            realCP += vGoldDefenceForst * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //进攻寒雪
            int vGoldAttackSnow = (int)(ActualProperty.GoldAttackSnow * (1 + ActualProperty.GodAttackAddPercent / 10000f));
            realCP += vGoldAttackSnow * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //防御寒雪
            int vGoldDefenceSnow = (int)(ActualProperty.GoldDefenceSnow * (1 + ActualProperty.GodDefenceAddPercent / 10000f));
            realCP += vGoldDefenceSnow * Math.Max((DamageInc / 10000f) * 10, 5) / 400f;

            //冰火雷雪伤害加成
            int vGodAttackDamIncPercnet = GetGodAttackDamIncPercnet();
            realCP += vGodAttackDamIncPercnet * Math.Max((DamageInc / 10000f) * 5, 5);
            //冰火雷雪抗性
            int vCombotGodDefenceDamDelPercent = GetCombotGodDefenceDamDelPercent();
            realCP += vCombotGodDefenceDamDelPercent * Math.Max((DamageInc / 10000f) * 5, 5);

            // ShenJiDamIncPercent counts only above 1000, and Math.Max keeps it from going
            // negative.
            realCP += ActualProperty.ShenJiPercent * Math.Max((DamageInc / 10000f) * 100, 10);
            realCP += ActualProperty.ShenJiDelPercent * Math.Max((DamageInc / 10000f) * 100, 10);
            realCP += Math.Max(0, ActualProperty.ShenJiDamIncPercent - 1000) * Math.Max((DamageInc / 10000f) * 75, 15);
            realCP += ActualProperty.ShenJiDamDelPercent * Math.Max((DamageInc / 10000f) * 75, 15);

            vTotalAttr = (int)(ActualProperty.ElemDefence * ((float)ActualProperty.ElemDefencePercent / 10000));
            realCP += vTotalAttr * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(61).Ratio;
            // Each crit-type weight is a floor taken from DamageInc and capped by a limit from
            // PAttack. The cap uses long integer division. Example: PAttack 1000000 gives a cap of
            // 3000 + (-2000000 / 10000) = 2800. With DamageInc 500000 the weight is min(500, 2800)
            // = 500.
            realCP += ActualProperty.Critical * Math.Min(Math.Max((DamageInc / 10000f) * 10, 5), 3000 + (PAttack - 3000000) / 10000);
            realCP += ActualProperty.CritDamInc * Math.Min(Math.Max((DamageInc / 10000f) * 5, 2.5f), 1500 + (PAttack - 3000000) / 20000);
            realCP += ActualProperty.CritDamDec * Math.Min(Math.Max((DamageInc / 10000f) * 5, 2.5f), 1500 + (PAttack - 3000000) / 20000);
            realCP += ActualProperty.HuiXinHitRate * Math.Min(Math.Max((DamageInc / 10000f) * 10, 5), 3000 + (PAttack - 3000000) / 10000);
            realCP += ActualProperty.HuiXinHitDecRate * Math.Min(Math.Max((DamageInc / 10000f) * 10, 5), 3000 + (PAttack - 3000000) / 10000);
            realCP += ActualProperty.DeCritical * Math.Min(Math.Max((DamageInc / 10000f) * 10, 5), 3000 + (PAttack - 3000000) / 10000);

            // Only the part of HXDamageIncPercent above 10000 is scored, and AttackSpeed is
            // handled the same way below.
            int max = Math.Max(0, ActualProperty.HXDamageIncPercent - 10000);
            realCP += max * Math.Min(Math.Max((DamageInc / 10000f) * 5, 2.5f), 1500 + (PAttack - 3000000) / 20000);

            max = Math.Max(0, (int)(ActualProperty.AttackSpeed - 10000));
            realCP += max * Math.Min(Math.Max((DamageInc / 10000f) * 10, 10), 3000 + (PAttack - 3000000) / 10000);

            max = Math.Max(0, ActualProperty.HuiXinDamageDecPercent);
            realCP += max * Math.Min(Math.Max((DamageInc / 10000f) * 5, 2.5f), 1500 + (PAttack - 3000000) / 20000);

            realCP += GetPVPDamIncPercent() * Math.Max((DamageInc / 10000f) * 8, 5);
            realCP += GetCombotPVPDamDelPercent() * Math.Max((DamageInc / 10000f) * 8, 5);
            // Penetrate and Tenacity are scaled by total defence, not damage.
            realCP += ActualProperty.Penetrate * Math.Max((PDefence / 10000f) * 5, 2.5f);
            realCP += ActualProperty.Tenacity * Math.Max((PDefence / 10000f) * 5, 2.5f);
            max = GetDamageIncPercent();
            realCP += max * Math.Min(Math.Max((DamageInc / 10000f) * 8, 5), 2400 + (PAttack - 3000000) / 12500);

            // These three weights take their multiplier from ratio rows 301 to 303 instead of
            // fixed constants.
            float tempRatio = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(301).Ratio;
            realCP += ActualProperty.ShenTongPVPDamageIncPercent * Math.Max((DamageInc / 10000f) * tempRatio, 5);

            tempRatio = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(302).Ratio;
            realCP += ActualProperty.ShenTongPVEDamageIncPercent1 * Math.Max((DamageInc / 10000f) * tempRatio, 2.5f);

            tempRatio = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(303).Ratio;
            realCP += ActualProperty.ShenTongPVEDamageIncPercent2 * Math.Max((DamageInc / 10000f) * tempRatio, 2.5f);

            max = GetDamageDecPercent();
            realCP += CalculateDamageDec(HpMax, max);
            realCP += ActualProperty.BlockPercent * Math.Max((HpMax / 10000f) * 0.5f, 5);
            // Block increase counts only above 1000, while block decrease is scored from its full
            // value with the same helper.
            max = Math.Max(0, ActualProperty.BlockIncPercent - 1000);
            realCP += CalculateBlockProp(HpMax, max);
            max = ActualProperty.BlockDecPercent;
            realCP += CalculateBlockProp(HpMax, max);

            // Penetration and skill-damage terms scale with PAttack alone. Penetration gets the
            // highest floor, 20, and cap slope.
            realCP += ActualProperty.PenetrationPercent * Math.Min(Math.Max((PAttack / 10000f) * 20, 20), 6000 + (PAttack - 3000000) / 5000);
            realCP += ActualProperty.SkillDamageDelPercent * Math.Min(Math.Max((PAttack / 10000f) * 10, 5), 3000 + (PAttack - 3000000) / 10000);
            realCP += ActualProperty.SkillDamageIncPercent * Math.Min(Math.Max((PAttack / 10000f) * 10, 5), 3000 + (PAttack - 3000000) / 10000);
            realCP += ActualProperty.PVPDamageIncPercent * Math.Min(Math.Max((DamageInc / 10000f) * 2.5f, 2.5f), 750 + (PAttack - 3000000) / 40000);
            realCP += ActualProperty.PVPDamageDecPercent * Math.Min(Math.Max((DamageInc / 10000f) * 2.5f, 2.5f), 750 + (PAttack - 3000000) / 40000);
            // The first two healing terms scale with current Hp, while the third uses the computed
            // HpMax.
            realCP += GetIncAddHpPercent() * Math.Max((Hp / 10000f) * 0.1f, 20);
            realCP += GetDelAddHpPercent() * Math.Max((Hp / 10000f) * 0.2f, 40);
            realCP += GetDecAddHpPercent() * Math.Max((HpMax / 10000f) * 0.1f, 20);
            realCP += AddSpeicalRuneCombatValue();
            // The sum is a long, so dividing by 10000 truncates before the * 10. Example: a sum of
            // 25999 gives 2 * 10 = 20, not 25.99.
            realCP += Math.Max(((PAttack + ActualProperty.DamageInc + ActualProperty.ElemAttack) / 10000) * 10, 10) * ActualProperty.RealmSuppressPercent;
            realCP += Math.Max(((PAttack + ActualProperty.DamageInc + ActualProperty.ElemAttack) / 10000) * 10, 10) * ActualProperty.RealmResistPercent;
            // Here the 1d forces fractional division, and the term is truncated to a whole number
            // before it is added.
            realCP += (long)(Math.Max(((PAttack + ActualProperty.DamageInc + ActualProperty.ElemAttack) * 1d / 10000) * 10, 5) * CalculateDestiny() / 40d);

            //随从
            int vPetAttack = (int)((ActualProperty.WarPetAttack) * ((float)ActualProperty.WarPetAttDamInc / 10000)) + ActualProperty.WarPetAttack;
            realCP += vPetAttack * DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(1).Ratio;
            realCP += ActualProperty.WarPetCritical * Math.Min(Math.Max((vPetAttack / 10000f) * 5, 2.5f), 1500 + (vPetAttack - 3000000) / 20000);

            realCP += ObjProperty.CalcCombatPowerWithExAttrs(this.ActualProperty);

            // Convert.ToInt64 rounds the double to the nearest integer, with halves going to the
            // even value.
            m_nCombatPower = Convert.ToInt64(realCP);

            this.CalcCombatPowerBySkillLevel();
            this.CalcCombatPowerBySevenStar();

            // A fixed amount is subtracted after skill and seven-star power are added. Any result
            // of 0 or below is then replaced by 50, so the published power is always positive.
            m_nCombatPower -= 638;


            if (!(m_nCombatPower > 0)) {
                m_nCombatPower = 50;
            }

            // The same final value is handed to both the live combat power and the logout copy.
            this.SetCombatPower(m_nCombatPower);
            this.SetCombatPowerOnLogout(m_nCombatPower);
        }

        /// <summary>
        /// Sums the six XingHuo, XingHui and XingHun attack and defence values. The destiny term of
        /// the combat power divides this sum by 40.
        /// </summary>
        private double CalculateDestiny() {

            return ActualProperty.XingHuoAttack + ActualProperty.XingHuoDefense + ActualProperty.XingHuiAttack +
                   ActualProperty.XingHuiDefense + ActualProperty.XingHunAttack + ActualProperty.XingHunDefense;
        }

        /// <summary>
        /// Combines four damage-increase slots multiplicatively and returns the total gain in
        /// ten-thousandths. Example: 1000 and 2000 give 1.1 * 1.2 = 1.32, returned as 3200.
        /// </summary>
        public int GetGodAttackDamIncPercnet() {
            float fifi = 1f + ActualProperty.GodAttackDamIncPercnet1 / 10000f;
            fifi *= 1f + ActualProperty.GodAttackDamIncPercnet2 / 10000f;
            fifi *= 1f + ActualProperty.GodAttackDamIncPercnet3 / 10000f;
            fifi *= 1f + ActualProperty.GodAttackDamIncPercnet4 / 10000f;
            fifi = fifi * 10000f - 10000f;
            return Convert.ToInt32(fifi);
        }

        /// <summary>
        /// Combines four reduction slots as stacked reductions and returns the total reduction in
        /// ten-thousandths. Example: 1000 and 2000 leave 0.9 * 0.8 = 0.72, returned as 2800.
        /// </summary>
        public int GetGodDefenceDamDelPercent() {
            float fifi = 1f - ActualProperty.GodDefenceDamDelPercent1 / 10000f;
            fifi *= 1f - ActualProperty.GodDefenceDamDelPercent2 / 10000f;
            fifi *= 1f - ActualProperty.GodDefenceDamDelPercent3 / 10000f;
            fifi *= 1f - ActualProperty.GodDefenceDamDelPercent4 / 10000f;
            fifi = 10000f - fifi * 10000f;
            return Convert.ToInt32(fifi);
        }

        /// <summary>
        /// Uses the same defence slots as GetGodDefenceDamDelPercent but compounds them as
        /// increases, so 1000 and 2000 give 3200. CalcCombatPower scores this variant.
        /// </summary>
        public int GetCombotGodDefenceDamDelPercent() {
            float fifi = 1f + ActualProperty.GodDefenceDamDelPercent1 / 10000f;
            fifi *= 1f + ActualProperty.GodDefenceDamDelPercent2 / 10000f;
            fifi *= 1f + ActualProperty.GodDefenceDamDelPercent3 / 10000f;
            fifi *= 1f + ActualProperty.GodDefenceDamDelPercent4 / 10000f;
            fifi = fifi * 10000f - 10000f;
            return Convert.ToInt32(fifi);
        }

        public int GetPVPDamIncPercent() {
            float fifi = 1f + ActualProperty.PVPDamIncPercent1 / 10000f;
            fifi *= 1f + ActualProperty.PVPDamIncPercent2 / 10000f;
            fifi *= 1f + ActualProperty.PVPDamIncPercent3 / 10000f;
            fifi *= 1f + ActualProperty.PVPDamIncPercent4 / 10000f;
            fifi = fifi * 10000f - 10000f;
            return Convert.ToInt32(fifi);
        }

        /// <summary>
        /// Stacked-reduction form of the PVP slots. Example: 1000 and 1000 leave 0.81, returned as
        /// 1900.
        /// </summary>
        public int GetPVPDamDelPercent() {
            float fifi = 1f - ActualProperty.PVPDamDelPercent1 / 10000f;
            fifi *= 1f - ActualProperty.PVPDamDelPercent2 / 10000f;
            fifi *= 1f - ActualProperty.PVPDamDelPercent3 / 10000f;
            fifi *= 1f - ActualProperty.PVPDamDelPercent4 / 10000f;
            fifi = 10000f - fifi * 10000f;
            return Convert.ToInt32(fifi);
        }

        /// <summary>
        /// Increase-style compounding of the PVP reduction slots, which is the variant
        /// CalcCombatPower scores.
        /// </summary>
        public int GetCombotPVPDamDelPercent() {
            float fifi = 1f + ActualProperty.PVPDamDelPercent1 / 10000f;
            fifi *= 1f + ActualProperty.PVPDamDelPercent2 / 10000f;
            fifi *= 1f + ActualProperty.PVPDamDelPercent3 / 10000f;
            fifi *= 1f + ActualProperty.PVPDamDelPercent4 / 10000f;
            fifi = fifi * 10000f - 10000f;
            return Convert.ToInt32(fifi);
        }

        /// <summary>
        /// Applies a mount speed increase whenever MountId is 0 or more. The row is looked up by
        /// PetLevel, and the table speed is divided by 20. Example: Speed 100 adds 5.
        /// </summary>
        public void CalculateMoveSpeedByMount() {
            if (MountId >= 0) {
                Tab_PetBase vPetBase = (Tab_PetBase)DataInstance<Tab_PetBase>.Instance.GetDataById(PetLevel);
                if (vPetBase != null) {
                    ActualProperty.SetMoveSpeed(Operate_Type.OT_INC, vPetBase.Speed / 20f);
                }
            }
        }


        //技能等级战斗力
        private void CalcCombatPowerBySkillLevel() {
            // Skills at level 0 and skills without a SkillEx row add nothing.
            foreach (SkillCommonData vCommonData in m_OwnSkills.Values) {
                if (vCommonData.Level == 0) {
                    continue;
                }

                Tab_SkillEx vSkillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(vCommonData.SkillExId);
                if (vSkillEx == null) {
                    continue;
                }


                Tab_SkillLevel vSkillLevel = null;
                // The extra levels from SkillAddtion shift the level-row id, so bonus levels score
                // like real levels.
                int nSkillLevelAdd = SkillAddtion.GetSkillLevelAddtionByExId(vCommonData.SkillExId);

                // Ids that are multiples of TEN_TIMES_PRATISE_COUNT use the base skill's level-up
                // chain and count only if their slot is open. Other ids use the SkillEx theurgy
                // chain.
                if (vCommonData.SkillExId % TEN_TIMES_PRATISE_COUNT == 0) {
                    if (!HaveOpenSkill(vSkillEx.BaseId % TEN_TIMES_PRATISE_COUNT)) {
                        continue;
                    }

                    Tab_SkillBase vBase = DataInstance<Tab_SkillBase>.Instance.GetDataById(vSkillEx.BaseId);
                    // The row id is the chain start plus level plus bonus. Example: LevelUpID
                    // 1000, level 5 and bonus 2 read row 1007.
                    vSkillLevel = DataInstance<Tab_SkillLevel>.Instance.GetDataById(vBase.LevelUpID + vCommonData.Level + nSkillLevelAdd);
                }
                else {
                    vSkillLevel = DataInstance<Tab_SkillLevel>.Instance.GetDataById(vSkillEx.TheurgyUpID + vCommonData.Level + nSkillLevelAdd);
                }

                if (vSkillLevel != null) {
                    m_nCombatPower += vSkillLevel.BattlePower;
                }
            }
        }

        //七星战斗力
        private void CalcCombatPowerBySevenStar() {
            // Each activated seven-star entry adds its activation power plus per-level power.
            // Example: 500 + 3 * 200 = 1100.
            List<SMDSevenStartLevelUpData> vSevenStarLevelUpList = GetNewSevenStartList();
            foreach (SMDSevenStartLevelUpData vData in vSevenStarLevelUpList) {
                if (vData.Level <= 0) {
                    continue;
                }

                Tab_SevenStartBase vBase = DataInstance<Tab_SevenStartBase>.Instance.GetDataById(vData.Id);
                if (vBase == null) {
                    continue;
                }

                m_nCombatPower += vBase.ActivateBattlePower + vData.Level * vBase.LevelBattlePower;
            }
        }

        /// <summary>
        /// Slots below 2 always count as open. Slots 2 to 4 check function-open bits 42 to 44, and
        /// any higher slot returns false.
        /// </summary>
        private bool HaveOpenSkill(int i) {
            byte[] vFunctionOpen = this.GetFunctionOpen();
            bool find = false;
            if (i >= 2) {
                switch (i) {
                    case 2:
                        find = BitOperator.GetBitFlag(vFunctionOpen, 42);
                        break;
                    case 3:
                        find = BitOperator.GetBitFlag(vFunctionOpen, 43);
                        break;
                    case 4:
                        find = BitOperator.GetBitFlag(vFunctionOpen, 44);
                        break;
                }
            }
            else {
                find = true;
            }

            return find;
        }
    }
}
