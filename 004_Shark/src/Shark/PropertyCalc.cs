/*
 * Turns a player's progression data and static table rows into combat attributes on an
 * ObjProperty. Most Calculate… methods read one system's state from Obj_User or from lists passed
 * in, look up DataInstance<T> rows by composite integer keys such as id * 1000 + level, and send
 * every (attribute id, value) pair through AddPropertyByAttrType, which routes it to the matching
 * ObjProperty setter. Several methods read percentages that earlier calls already stored on the
 * property or on vUser.ActualProperty, so the order in which callers run them changes the result.
 * RefixByPercentProperty then turns the gathered base and percent fields into final values.
 * Integer percentages are in ten-thousandths (2500 means 25%), while privilege factors and the
 * factor parameters are plain fractions.
 */
using System;
using System.Collections.Generic;


namespace Shark
{
    /// <summary>
    /// Holds no fields: every method works only on its arguments, the user object and the shared
    /// table singletons. All members are static, so no instance is ever needed.
    /// </summary>
    public class PropertyCalc
    {

        /// <summary>
        /// Looks up the per-class level row by nMenPai * 1000 + nLvl, so class 2 at level 35 reads
        /// row 2035, which keeps keys apart only while levels stay below 1000. The seven stats are
        /// written straight through their Set… calls instead of through AddPropertyByAttrType. If
        /// no row exists, the property is left as it was.
        /// </summary>
        public static void CalculatePropertyByLevel(int nMenPai, int nLvl, ObjProperty vProperty)//根据等级重算属性
        {
            var _lvlAttrTab = DataInstance<Tab_PlayerLevelAttr>.Instance.GetDataById(nMenPai * 1000 + nLvl);

            if (null != _lvlAttrTab)
            {
                // HP, defence, hit and dodge go into the Base… fields, which
                // RefixByPercentProperty later scales by their base percentages. Attack and
                // critical go into the plain fields.
                vProperty.SetBaseMaxHp(Operate_Type.OT_NUMBER, _lvlAttrTab.MaxHP);

                vProperty.SetPAttack(Operate_Type.OT_NUMBER, _lvlAttrTab.PAttack);

                vProperty.SetMAttack(Operate_Type.OT_NUMBER, _lvlAttrTab.MAttack);

                vProperty.SetBasePMDefence(Operate_Type.OT_NUMBER, _lvlAttrTab.PMDefense);

                vProperty.SetBaseHit(Operate_Type.OT_NUMBER, _lvlAttrTab.Hit);

                vProperty.SetBaseMiss(Operate_Type.OT_NUMBER, _lvlAttrTab.Dodge);

                vProperty.SetCritical(Operate_Type.OT_NUMBER, _lvlAttrTab.Critical);
            }
        }

        /// <summary>
        /// Gives one star-count tier bonus for the whole equipment set rather than a bonus per
        /// item.
        /// </summary>
        public static void CalculatePropertyByEquipStarAttribute(List<SMDEquipItem> EquipList, ObjProperty vProperty)
        {
            // The total counts stars over every entry in EquipList. An empty list gives 0, so only
            // a tier whose StarNum is 0 or below can then be picked.
            int nEquipStarCount = 0;
            for (int i = 0; i < EquipList.Count; i++)
            {
                nEquipStarCount += EquipList[i].StarCount;
            }
            var tlist = DataInstance<Tab_StarAttribute>.Instance.GetData();
            Tab_StarAttribute targetStarAttribute = null;
            if (null != tlist)
            {
                if (tlist.Count > 0)
                {
                    // The scan relies on the table listing rows in rising StarNum order. Each row
                    // at or below the total replaces the earlier pick, and the first row above the
                    // total stops the scan. With thresholds 10, 20 and 30 and a total of 25, the
                    // row for 20 is chosen.
                    foreach (KeyValuePair<int, Tab_StarAttribute> starAttribute in tlist)
                    {
                        if (starAttribute.Value.StarNum <= nEquipStarCount)
                        {
                            targetStarAttribute = starAttribute.Value;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            // Only the single highest tier reached is applied, and lower tiers are not stacked on
            // top of it. AttrValueList is read with the same index as AttrIDList, so the two lists
            // must be the same length.
            if (null != targetStarAttribute)
            {
                for (int i = 0; i < targetStarAttribute.AttrIDList.Count; i++)
                {
                    AddPropertyByAttrType(targetStarAttribute.AttrIDList[i], targetStarAttribute.AttrValueList[i],
                        vProperty);
                }
            }
        }

        /// <summary>
        /// Same highest-tier pick as the star bonus, but the total is the sum of all slot
        /// strengthening levels and rows are compared by MinLevel. The MenPai argument plays no
        /// part in the lookup.
        /// </summary>
        public static void CalculatePropertyByEquipResonance(List<int> EquipStrengthenLvlList, int MenPai,
            ObjProperty vProperty)
        {
            // Sum over every slot. Six slots at level 10 give 60, and that total picks the last
            // resonance row whose MinLevel is 60 or lower.
            int nEquipStrengthenLvlCount = 0;
            for (int i = 0; i < EquipStrengthenLvlList.Count; i++)
            {
                nEquipStrengthenLvlCount += EquipStrengthenLvlList[i];
            }
            var tlist = DataInstance<Tab_EquipSlotResonance>.Instance.GetData();
            Tab_EquipSlotResonance targetEquipSlotResonance = null;
            if (null != tlist)
            {
                if (tlist.Count > 0)
                {
                    // As with star tiers, the early break only gives the right row if the table
                    // lists rows in rising MinLevel order.
                    foreach (KeyValuePair<int, Tab_EquipSlotResonance> EquipResonance in tlist)
                    {
                        if (EquipResonance.Value.MinLevel <= nEquipStrengthenLvlCount)
                        {
                            targetEquipSlotResonance = EquipResonance.Value;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            if (null != targetEquipSlotResonance)
            {
                for (int i = 0; i < targetEquipSlotResonance.AttrIDList.Count; i++)
                {
                    AddPropertyByAttrType(targetEquipSlotResonance.AttrIDList[i],
                        targetEquipSlotResonance.AttrValueList[i],
                        vProperty);
                }
            }
        }

        /// <summary>
        /// Each slot index is part of the row key, 1000 * i + level, so slot 3 at strengthening
        /// level 12 reads row 3012. The list position therefore fixes which slot's table rows are
        /// used.
        /// </summary>
        public static void CalculatePropertyByStrengthenQH(List<int> EquipStrengthenLvlList, ObjProperty vProperty,
            double factor = 0)
        {
            for (int i = 0; i < EquipStrengthenLvlList.Count; i++)
            {
                var _tab =
                    DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById(1000 * i + EquipStrengthenLvlList[i]);
                // A missing row ends the whole method at once, so no later slot adds anything
                // either. Every slot before it has already been applied.
                if (null == _tab)
                {
                    return;
                }
                //添加角色属性值
                for (int j = 0; j < _tab.AttrValueList.Count; j++)
                {
                    var type = _tab.AttrIDList[j];
                    // An id of -1 marks an empty attribute column in the strengthen row.
                    if (type == -1)
                        continue;
                    var val = _tab.AttrValueList[j];
                    // The factor is a plain fraction and raises only HP, attack and defence (see
                    // IsEssentialAttr). With factor 0.2, a value of 500 becomes 500 + 100 = 600.
                    // Any other attribute keeps its table value.
                    if (factor > 0 && IsEssentialAttr((EPropertyType)type))
                    {
                        val += (int) (val * factor);
                    }
                    AddPropertyByAttrType(type, (int)val, vProperty);
                }
            }
        }


        /// <summary>
        /// Applies refine results that are stored as packed longs, one attribute per entry, all
        /// scaled by the same refine bonus percentage.
        /// </summary>
        public static void CalculatePropertyByXiLian(Obj_User vUser, List<long> XiLianAttr, ObjProperty vProperty)
        {
            // Bonus for the Refine source with sub-type 4. It is read once and used for every
            // entry, as ten-thousandths.
            var pct = vUser.TriggerAddSystemAttr((int) ESystemSourceType.Refine, 4);
            //装备属性
            for (int i = 0; i < XiLianAttr.Count; ++i)
            {
                // 0 and -1 both mean an empty refine slot and are skipped before decoding.
                if (XiLianAttr[i] == 0 || XiLianAttr[i] == -1)
                {
                    continue;
                }

                // The low five digits hold the type times ten, and everything above holds the
                // value. For 50000310, 50000310 % 100000 = 310 and 310 / 10 = 31 is the type, and
                // 50000310 / 100000 = 500 is the value. The last digit of the low part is dropped.
                int type = (int) (XiLianAttr[i] % 100000 / 10);
                int val = (int) (XiLianAttr[i] / 100000);
                if (pct > 0)
                {
                    // With val 500 and pct 2000, the bonus is 500 * 2000 / 10000 = 100, so 600 is
                    // added. The bonus is truncated to int before it is summed.
                    val += (int) (val * pct / 10000f);
                }

                AddPropertyByAttrType(type, val, vProperty);
            }
        }

        /// <summary>
        /// Applies god-weapon levels. GodEnginery holds one level per weapon, indexed by each base
        /// row's Order, and the table's own rows decide which weapons exist.
        /// </summary>
        public static void CalculatePropertyByGodEnginery(List<int> GodEnginery, ObjProperty vProperty,
            double factor = 0)
        {
            var data = DataInstance<Tab_GodWeaponBase>.Instance.GetData();
            if (null != data)
            {
                foreach (var d in data.Values)
                {
                    // A weapon whose Order lies past the end of the supplied list has no level, so
                    // it is skipped rather than read out of range.
                    if (d.Order >= GodEnginery.Count)
                        continue;
                    // The level row key is weapon ID * 10000 + level, so weapon 3 at level 25
                    // reads row 30025.
                    var _tab = DataInstance<Tab_GodWeaponLevel>.Instance.GetDataById(d.ID * 10000 + GodEnginery[d.Order]);
                    if (null == _tab)
                    {
                        // A missing level row stops the whole method, so any base row enumerated
                        // after it adds nothing.
                        return;
                    }

                    for (int i = 0; i < _tab.AttrIDList.Count; ++i)
                    {
                        if (_tab.AttrIDList[i] == -1)
                            continue;
                        var val = _tab.AttrValueList[i];
                        // Order 0 is scaled by HpShenBingIncPercent and Order 1 by
                        // AttackShenBingIncPercent, both in ten-thousandths, and essential
                        // attributes also get the plain fraction factor. With value 1000, an
                        // increase of 1500 and factor 0.1, 1000 * (1 + 0.15 + 0.1) = 1250. Other
                        // orders add the raw value. Both increase fields must already be gathered
                        // on vProperty for this to count.
                        if (d.Order == 0) // 神兵
                        {
                            double f = IsEssentialAttr((EPropertyType) _tab.AttrIDList[i]) ? factor : 0;
                            val = (int) (val * (1 + vProperty.HpShenBingIncPercent / 10000f + f));
                        }
                        else if (d.Order == 1) // 神饰
                        {
                            double f = IsEssentialAttr((EPropertyType) _tab.AttrIDList[i]) ? factor : 0;
                            val = (int) (val * (1 + vProperty.AttackShenBingIncPercent / 10000f + f));
                        }

                        AddPropertyByAttrType(_tab.AttrIDList[i], val, vProperty);
                    }
                }
            }
        }

        //根据等级封印重算战斗属性
        public static void CalculatePropertyByLevelSeal(int nLevel, ObjProperty vProperty)
        {
            // Applies the single level-seal row keyed directly by nLevel and skips negative
            // attribute ids.
            var _tab = DataInstance<Tab_LevelSealAttr>.Instance.GetDataById(nLevel);
            if (null != _tab)
            {
                for (int i = 0; i < _tab.AttrIdList.Count; ++i)
                {
                    if (_tab.AttrIdList[i] < 0)
                        continue;
                    AddPropertyByAttrType(_tab.AttrIdList[i], _tab.AttrValueList[i], vProperty);
                }
            }
        }

        /// <summary>
        /// Adds equipment stats per item: table base attributes, scaled by the equip-base and
        /// fuling percentages for some ids, then packed random attributes, the RMB attribute, and
        /// finally the per-item ZhuHun bonus.
        /// </summary>
        public static void CalculatePropertyByEquip(List<SMDEquipItem> vLstEquip, ObjProperty vProperty, Obj_User vUser)
        {
            //装备属性
            float equipPercent = 1.0f + vProperty.EquipBasePropIncPercent / 10000.0f;
            // equipPercent is 1 + EquipBasePropIncPercent / 10000, read once before the loop. An
            // increase of 2000 gives 1.2, so that field must already hold its total when this
            // runs.
            for (int i = 0; i < vLstEquip.Count; ++i)
            {
                SMDEquipItem equip = vLstEquip[i];

                // An item with no EquipAttr row is skipped entirely, including its random
                // attributes and ZhuHun.
                Tab_EquipAttr equipTab = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equip.ItemId);
                if (null != equipTab)
                {
                    // Components 10, 8 and 9 add all five base attributes unscaled and never
                    // consult the fuling or base-percent tables.
                    if (equipTab.Component == 10 || equipTab.Component == 8 || equipTab.Component == 9)
                    {
                        AddPropertyByAttrType(equipTab.Attribute0ID, equipTab.Attribute0Value, vProperty);
                        AddPropertyByAttrType(equipTab.Attribute1ID, equipTab.Attribute1Value, vProperty);
                        AddPropertyByAttrType(equipTab.Attribute2ID, equipTab.Attribute2Value, vProperty);
                        AddPropertyByAttrType(equipTab.Attribute3ID, equipTab.Attribute3Value, vProperty);
                        AddPropertyByAttrType(equipTab.Attribute4ID, equipTab.Attribute4Value, vProperty);
                    }
                    else
                    {
                        // The fuling bonus comes from the unit bound to this item's component. Its
                        // row key is component * 10000 + fuling level, so component 2 at level 15
                        // reads row 20015, and AttrValue / 10000 gives a fraction such as 0.05 for
                        // 500.
                        double percent = 0;
                        var fuxi = vUser.GetFuLingUnitByComponent(equipTab.Component);
                        if (null != fuxi)
                        {
                            var key = fuxi.Component * 10000 + fuxi.Level;
                            var fuxitab = DataInstance<Tab_EquipFuLingLevelUp>.Instance.GetDataById(key);
                            if (null != fuxitab)
                            {
                                percent = fuxitab.AttrValue / 10000.0;
                            }
                        }

                        // In this branch only ids above 0 are applied, and only attributes 0 to 3
                        // are read.
                        if (equipTab.Attribute0ID > 0)
                        {
                            var attrpower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipTab.Attribute0ID);
                            // Only ids flagged IsBasePercentAdd in the attribute power table are
                            // scaled. With equipPercent 1.2 and fuling 0.05, a base value of 1000
                            // adds (int)(1000 * 1.25) = 1250, and other ids add their raw value.
                            if (null != attrpower && attrpower.IsBasePercentAdd)
                            {
                                AddPropertyByAttrType(equipTab.Attribute0ID,
                                    (int) (equipTab.Attribute0Value * (equipPercent + percent)), vProperty);
                            }
                            else
                            {
                                AddPropertyByAttrType(equipTab.Attribute0ID, equipTab.Attribute0Value, vProperty);
                            }
                        }

                        if (equipTab.Attribute1ID > 0)
                        {
                            var attrpower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipTab.Attribute1ID);
                            if (null != attrpower && attrpower.IsBasePercentAdd)
                            {
                                AddPropertyByAttrType(equipTab.Attribute1ID,
                                    (int) (equipTab.Attribute1Value * (equipPercent + percent)), vProperty);
                            }
                            else
                            {
                                AddPropertyByAttrType(equipTab.Attribute1ID, equipTab.Attribute1Value, vProperty);
                            }
                        }

                        if (equipTab.Attribute2ID > 0)
                        {
                            var attrpower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipTab.Attribute2ID);
                            if (null != attrpower && attrpower.IsBasePercentAdd)
                            {
                                AddPropertyByAttrType(equipTab.Attribute2ID,
                                    (int) (equipTab.Attribute2Value * (equipPercent + percent)), vProperty);
                            }
                            else
                            {
                                AddPropertyByAttrType(equipTab.Attribute2ID, equipTab.Attribute2Value, vProperty);
                            }
                        }

                        if (equipTab.Attribute3ID > 0)
                        {
                            var attrpower = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(equipTab.Attribute3ID);
                            if (null != attrpower && attrpower.IsBasePercentAdd)
                            {
                                AddPropertyByAttrType(equipTab.Attribute3ID,
                                    (int) (equipTab.Attribute3Value * (equipPercent + percent)), vProperty);
                            }
                            else
                            {
                                AddPropertyByAttrType(equipTab.Attribute3ID, equipTab.Attribute3Value, vProperty);
                            }
                        }
                    }

                    // Random attributes are packed as value * 10000 + type, so 1200030 decodes to
                    // type 30 and value 120. Non-ShenZhuang items read four packed slots.
                    if (!equipTab.IsShenZhuang)
                    {
                        AddPropertyByAttrType(equip.AttrAndValue1 % 10000, equip.AttrAndValue1 / 10000, vProperty);
                        AddPropertyByAttrType(equip.AttrAndValue2 % 10000, equip.AttrAndValue2 / 10000, vProperty);
                        AddPropertyByAttrType(equip.AttrAndValue3 % 10000, equip.AttrAndValue3 / 10000, vProperty);
                        AddPropertyByAttrType(equip.AttrAndValue4 % 10000, equip.AttrAndValue4 / 10000, vProperty);
                    }
                    else
                    {
                        // ShenZhuang items carry two more packed slots, five and six, on top of
                        // the first four.
                        AddPropertyByAttrType(equip.AttrAndValue1 % 10000, equip.AttrAndValue1 / 10000, vProperty);
                        AddPropertyByAttrType(equip.AttrAndValue2 % 10000, equip.AttrAndValue2 / 10000, vProperty);
                        AddPropertyByAttrType(equip.AttrAndValue3 % 10000, equip.AttrAndValue3 / 10000, vProperty);
                        AddPropertyByAttrType(equip.AttrAndValue4 % 10000, equip.AttrAndValue4 / 10000, vProperty);
                        AddPropertyByAttrType(equip.AttrAndValue5 % 10000, equip.AttrAndValue5 / 10000, vProperty);
                        AddPropertyByAttrType(equip.AttrAndValue6 % 10000, equip.AttrAndValue6 / 10000, vProperty);
                    }

                    // The RMB attribute is resolved by GameDefineItem using the player's level.
                    // The out type starts at -1 and is only applied when the returned value is
                    // positive.
                    if (equipTab.RMBAttribute > 0)
                    {
                        EPropertyType nAttrType = (EPropertyType) (-1);
                        int nValue = GameDefineItem.GetRMBAttrValue((EPropertyType) equipTab.RMBAttribute, vUser.Level,
                            ref nAttrType);
                        if (nValue > 0)
                        {
                            AddPropertyByAttrType((int) nAttrType, nValue, vProperty);
                        }
                    }

                    // ZhuHun looks the item row up again and applies its own component and tier
                    // filters.
                    CalulatePropertyByEquipZhuHun(equip, vProperty);
                }
            }
        }

        /// <summary>
        /// Adds per-slot ZhuHun levels kept on the user, apart from the items themselves: first the
        /// ShenBing levels, then the gem levels, each from its own table.
        /// </summary>
        public static void CalculatePropertyByEquipPartZhuHun(Obj_User vUser, ObjProperty vProperty)
        {
            //装备属性
            List<int> nEquipPartZhuHunLvList = vUser.GetEquipPartZhuHunShenBingLvList();

            for (int nEquipIndex = 0; nEquipIndex < nEquipPartZhuHunLvList.Count; ++nEquipIndex)
            {
                int nShenBingLv = nEquipPartZhuHunLvList[nEquipIndex];
                if (nShenBingLv > 0)
                {
                    // Key is slot index * 1000 + level, so slot 4 at level 7 reads row 4007. Level
                    // 0 means not upgraded and is skipped before any lookup.
                    int nTabId = nEquipIndex * 1000 + nShenBingLv;
                    Tab_EquipPartZhuHun ziBingTab = DataInstance<Tab_EquipPartZhuHun>.Instance.GetDataById(nTabId);
                    if (null != ziBingTab)
                    {
                        for (int j = 0; j < ziBingTab.AttrIdList.Count; ++j)
                        {
                            if (ziBingTab.AttrIdList[j] < 0)
                                continue;
                            AddPropertyByAttrType(ziBingTab.AttrIdList[j], ziBingTab.AttrValueList[j],
                                    vProperty);
                        }
                    }
                }
            }

            // The gem list uses the same index * 1000 + level layout but reads
            // Tab_EquipPartZhuHunBaoShi.
            List<int> nBaoShiLvList = vUser.GetEquipPartZhuHunBaoShiLvList();
            for (int nBaoShiIndex = 0; nBaoShiIndex < nBaoShiLvList.Count; ++nBaoShiIndex)
            {
                int nBaoShiLv = nBaoShiLvList[nBaoShiIndex];
                if (nBaoShiLv > 0)
                {
                    int EquipZhuhunTabID = nBaoShiIndex * 1000 + nBaoShiLv;
                    Tab_EquipPartZhuHunBaoShi zhuhunTab = DataInstance<Tab_EquipPartZhuHunBaoShi>.Instance.GetDataById(EquipZhuhunTabID);
                    if (null != zhuhunTab)
                    {
                        for (int j = 0; j < zhuhunTab.AttrIdList.Count; ++j)
                        {
                            if (zhuhunTab.AttrIdList[j] < 0)
                                continue;
                            AddPropertyByAttrType(zhuhunTab.AttrIdList[j], zhuhunTab.AttrValueList[j],
                                vProperty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one equipped item's ZhuHun bonus from two rows in Tab_EquipZhuHun, one for its
        /// ShenBing level and one for its gem level, picked by slot group.
        /// </summary>
        public static void CalulatePropertyByEquipZhuHun(SMDEquipItem vEquip, ObjProperty vProperty)
        {
            if (null == vEquip)
            {
                return;
            }

            Tab_EquipAttr equipTab = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
            if (null == equipTab)
            {
                return;
            }

            // Ordinary gear needs JieLvl 7 or higher, while ShenZhuang gear qualifies at any
            // JieLvl.
            if (!equipTab.IsShenZhuang)
            {
                if (equipTab.JieLvl < 7)
                {
                    return;
                }
            }

            // Components 8 and 9 never take a ZhuHun bonus, whatever their tier.
            if (equipTab.Component == 8 || equipTab.Component == 9)
            {
                return;
            }

            // Unset levels count as 0, so an item with no levels still reads the group's base row,
            // 1000 or 2000 plus 0, if such a row exists.
            int nEquipShenBingLv = vEquip.ShenBingLevelSpecified ? vEquip.ShenBingLevel : 0;
            int nEquipZhuHunBaoShiLv = vEquip.BaoShiLevelSpecified ? vEquip.BaoShiLevel : 0;

            int nShenBingTabIndex = -1;
            int nBaoShiTabIndex = -1;

            // Weapon-group slots use key bases 1000 and 3000 and armour-group slots use 2000 and
            // 4000. Any other slot returns without adding anything.
            switch ((EEquipPoint)equipTab.Component)
            {
                case EEquipPoint.WEAPON:
                case EEquipPoint.ARMS:
                case EEquipPoint.SHI_PING:
                {
                    nShenBingTabIndex = 1000;
                    nBaoShiTabIndex = 3000;
                }
                    break;
                case EEquipPoint.HELME:
                case EEquipPoint.ARMOR:
                case EEquipPoint.HANDS:
                case EEquipPoint.FOOT:
                case EEquipPoint.CUFFS:
                {
                    nShenBingTabIndex = 2000;
                    nBaoShiTabIndex = 4000;
                }
                    break;
                default:
                    return;
            }

            // Example: a helmet with ShenBing level 5 and gem level 3 reads rows 2005 and 4003.
            // Both lookups are separate, and either may be missing.
            int nShenBingTabId = nShenBingTabIndex + nEquipShenBingLv;
            Tab_EquipZhuHun zhuhunTab = DataInstance<Tab_EquipZhuHun>.Instance.GetDataById(nShenBingTabId);
            if (null != zhuhunTab)
            {
                AddPropertyByAttrType(zhuhunTab.AttrId, zhuhunTab.AttrValue, vProperty);
            }

            int nBaoShiTabId = nBaoShiTabIndex + nEquipZhuHunBaoShiLv;
            var tab = DataInstance<Tab_EquipZhuHun>.Instance.GetDataById(nBaoShiTabId);
            if (null != tab)
            {
                AddPropertyByAttrType(tab.AttrId, tab.AttrValue, vProperty);
            }
        }
        //护领属性加成：基础属性+高级属性
        public static void CalulatePropertyByEquipFuLingAttr(Obj_User vUser, ObjProperty vProperty)
        {
            // Walks the whole fuling attribute table and adds each row whose component's fuling
            // unit has reached the row's UnlockLevel. It then adds two HuLing base rows for the
            // Gong and Yu levels.
            var comp = -1;
            SMDEquipFuLingUnit fulingUnit = null;
            // The unit is fetched again only when the component changes from the previous row, so
            // rows grouped by component cost one user lookup per group. A null unit skips every
            // row of that component.
            foreach (var tmp in DataInstance<Tab_EquipFuLingAttr>.Instance.GetData())
            {
                if (comp != tmp.Value.Component)
                {
                    comp = tmp.Value.Component;
                    fulingUnit = vUser.GetFuLingUnitByComponent(comp);
                }

                if (null == fulingUnit)
                {
                    continue;
                }

                // Rows unlock by level, so a unit at level 12 collects every row with UnlockLevel
                // 12 or lower, and these stack.
                if (fulingUnit.Level < tmp.Value.UnlockLevel)
                {
                    continue;
                }

                AddPropertyByAttrType(tmp.Value.AttrId, tmp.Value.AttrValue, vProperty);
            }

            // Gong rows live at 10000 + level, so level 8 reads row 10008.
            var tabId = 10000 + vUser.HuLingGongLevel;
            var tab = DataInstance<Tab_HuLingBase>.Instance.GetDataById(tabId);
            if (null != tab)
            {
                for (int i = 0; i < tab.AttrIdList.Count; i++)
                {
                    var nAttrId = tab.AttrIdList[i];
                    // In the Gong row, an id of 0 is skipped along with negatives. The Yu row
                    // below skips only negatives.
                    if (nAttrId <= 0)
                    {
                        continue;
                    }

                    AddPropertyByAttrType(nAttrId, tab.AttrValueList[i], vProperty);
                }
            }

            // Yu rows live at 20000 + level in the same table, so the two level ranges must stay
            // below 10000 apart.
            tabId = 20000 + vUser.HuLingYuLevel;
            tab = DataInstance<Tab_HuLingBase>.Instance.GetDataById(tabId);
            if (null != tab)
            {
                for (int i = 0; i < tab.AttrIdList.Count; i++)
                {
                    var nAttrId = tab.AttrIdList[i];
                    if (nAttrId < 0)
                    {
                        continue;
                    }

                    AddPropertyByAttrType(nAttrId, tab.AttrValueList[i], vProperty);
                }
            }
        }

        //本源装备
        public static void CalulatePropertyByBenYuan(Obj_User vUser, ObjProperty vProperty)
        {
            // Adds each BenYuan item's levelled attributes, falling back to its base row, and then
            // its packed refine attributes.
            for (int i = 0; i < vUser.BenYuanEquipList.Count; i++)
            {
                var item = vUser.BenYuanEquipList[i];
                var tab = DataInstance<Tab_BenYuanItemBase>.Instance.GetDataById(item.Id);
                if (null == tab)
                    continue;
                // The key packs component, quality, step and level: component 3, quality 4, step
                // 2, level 15 give 3000000 + 400000 + 2000 + 15 = 3402015. This holds only while
                // step stays below 100 and level below 1000.
                var levelID = tab.Component * 1000000 + tab.Quality * 100000 + tab.Step * 1000 + item.Level;
                var levelTab = DataInstance<Tab_BenYuanItemLevelUp>.Instance.GetDataById(levelID);
                if (null != levelTab)
                {
                    for (int j = 0; j < levelTab.AttrIdList.Count; j++)
                    {
                        int type = levelTab.AttrIdList[j];
                        if (type < 0)
                            continue;
                        AddPropertyByAttrType(type, levelTab.AttrValueList[j], vProperty);
                    }
                }
                else
                {
                    // With no level row, the base item row's attributes are used instead, so an
                    // item is never left with nothing.
                    for (int j = 0; j < tab.AttrIdList.Count; j++)
                    {
                        int type = tab.AttrIdList[j];
                        if (type < 0)
                            continue;
                        AddPropertyByAttrType(type, tab.AttrValueList[j], vProperty);
                    }
                }

                //洗练属性
                for (int j = 0; j < item.AttrAndValue.Count; j++)
                {
                    // Packed as value * 10000 + type, the same layout as equipment random
                    // attributes. These are added whichever attribute source was used above.
                    int val = item.AttrAndValue[j];
                    AddPropertyByAttrType(val % 10000, val / 10000, vProperty);
                }
            }
        }

        //加成活动外形属性
        public static void CalulatePropertyByActivityAvatar(Obj_User vUser, ObjProperty vProperty)
        {
            // Adds the activity-avatar level row. HP goes through attribute id 0, and attack and
            // defence through their enum ids.
            var level = vUser.GetActivityAvatarLevel();
            var tab = DataInstance<Tab_ActivityShowLevel>.Instance.GetDataById(level);
            if (null != tab)
            {
                AddPropertyByAttrType(0, tab.HpMax, vProperty);
                AddPropertyByAttrType((int) EPropertyType.PROP_PMATTACK, tab.PMAttack, vProperty);
                AddPropertyByAttrType((int) EPropertyType.PROP_PMDEFENSE, tab.PMDefence, vProperty);
            }
        }

        //镶嵌符石属性计算
        public static Tab_EquipSetStone GetSetStoneTabData(int nComponent, int holeIndex, int Level)
        {
            // Linear search of the whole stone table for the first row matching equip slot, hole
            // and level. It returns null when none matches, so callers must check the result.
            foreach (var stoneData in DataInstance<Tab_EquipSetStone>.Instance.GetData())
            {
                if (stoneData.Value.EquipType == nComponent && stoneData.Value.StoneType == holeIndex &&
                    stoneData.Value.Level == Level)
                {
                    return stoneData.Value;
                }
            }

            return null;
        }

        //是否可以镶嵌宝石   穿着红色以上品质装备且星宿大于2的才可以镶嵌右边符石
        public static bool GetCanSetStone(List<SMDEquipItem> equipList, int component, int holeIndex)
        {
            // Hole 0 is always allowed, so only the second hole is restricted.
            if (holeIndex == 0) //左边的不限制
                return true;
            // Maps each of 12 equipment slots to a suit group. component must be 0 to 11 or the
            // index goes out of range.
            int[] SuitStoneMapping = new[] {1, 2, 3, 1, 2, 2, 2, 2, 3, 3, 0, 0};
            // Slots in group 3 are never restricted.
            if (SuitStoneMapping[component] == 3) //玉佩不限制
                return true;
            foreach (var equipItem in equipList)
            {
                var tab = DataInstance<Tab_CommonItem>.Instance.GetDataById(equipItem.ItemId);
                var equipTab = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equipItem.ItemId);
                // Only the first equipped item in that slot decides the result. The return below
                // ends the search whatever the outcome, so any later items are never looked at.
                if (equipTab.Component == component)
                {
                    // An item with an RMB attribute unlocks the hole regardless of stars or
                    // quality.
                    if (equipTab.RMBAttribute > 0)
                    {
                        return true;
                    }

                    // ShenZhuang items unlock the hole regardless of stars or quality.
                    if (ItemTool.IsShenZhuang(equipItem.ItemId))
                    {
                        return true;
                    }

                    // Otherwise the item needs 2 or more stars and purple or better quality.
                    // holeIndex is never 0 here, so the last term requires JieLvl 7 or higher.
                    return equipItem.StarCount >= 2 && tab.Quality >= (int) ECommonItemQuality.PURPLE &&
                           (holeIndex == 0 || equipTab.JieLvl >= 7);
                }
            }

            // No equipped item in that slot means the hole is locked.
            return false;
        }

        //检查是否可以镶嵌宝石（仅用于CGetStoneInfo.cs,用于在背包查看符石时）
        public static bool CheckGetCanSetStone(List<SMDEquipItem> equipList, int component, int holeIndex)
        {
            // Variant with no hole-index shortcut and no ShenZhuang or JieLvl test, and it needs 3
            // or more stars rather than 2. The holeIndex parameter is not read.
            int[] SuitStoneMapping = new[] {1, 2, 3, 1, 2, 2, 2, 2, 3, 3, 0, 0};
            if (SuitStoneMapping[component] == 3) //玉佩不限制
                return true;
            foreach (var equipItem in equipList)
            {
                var tab = DataInstance<Tab_CommonItem>.Instance.GetDataById(equipItem.ItemId);
                var equipTab = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equipItem.ItemId);
                if (equipTab.Component == component)
                {
                    if (equipTab.RMBAttribute > 0)
                    {
                        return true;
                    }
                    return equipItem.StarCount >= 3 && tab.Quality >= (int) ECommonItemQuality.PURPLE;
                }
            }

            return false;
        }
        
        /// <summary>
        /// Adds socketed-stone attributes per suit slot, stone-linked shares of slot strengthening,
        /// and set bonuses from summed stone levels per suit group. The Stone bonus percentage
        /// applies to all three.
        /// </summary>
        public static void CalulatePropertyByStoneSet(Obj_User vUser, ObjProperty vProperty,
            List<int> EquipStrengthenLvlList, List<SMDEquipItem> equipList)
        {
            // The Stone source bonus with sub-type 4, in ten-thousandths, is applied to every
            // value added in this method.
            var pct = vUser.TriggerAddSystemAttr((int) ESystemSourceType.Stone, 4);
            //符石属性
            List<SMDSuitData> SuitDataList = vUser.GetEquipSuitData();
            for (int i = 0; i < SuitDataList.Count; i++)
            {
                SMDSuitData suitData = SuitDataList[i];
                for (int j = 0; j < suitData.SuitStoneList.Count; j++)
                {
                    SMDSuitStone Stone = suitData.SuitStoneList[j];
                    // Empty holes, where the item id or level is 0 or below, add nothing.
                    if (Stone.ItemId <= 0 || Stone.Level <= 0)
                    {
                        continue;
                    }

                    int nLevel = Stone.Level;
                    //计算镶嵌符石属性
                    Tab_EquipSetStone stoneLevelUp = GetSetStoneTabData(i, j, nLevel);
                    if (null != stoneLevelUp)
                    {
                        for (int nattr = 0; nattr < stoneLevelUp.AttrIDList.Count; nattr++)
                        {
                            if (stoneLevelUp.AttrIDList[nattr] < 0)
                                continue;
                            int attrValue = stoneLevelUp.AttrValueList[nattr];
                            // With a stone value of 400 and pct 1000, 40 is added on top, giving
                            // 440.
                            if (pct > 0)
                            {
                                attrValue += (int) (attrValue * pct / 10000f);
                            }

                            AddPropertyByAttrType(stoneLevelUp.AttrIDList[nattr], attrValue, vProperty);
                        }


                        // Each set stone also adds a share of its slot's strengthening row at 1000
                        // * i + level, so EquipStrengthenLvlList must cover every suit slot. The
                        // share is added once per stone in that slot.
                        var tlist = DataInstance<Tab_EquipSlotStrengthen>.Instance.GetDataById(1000 * i +
                                                                                           EquipStrengthenLvlList[i]);
                        if (null != tlist)
                        {
                            for (int nattr = 0; nattr < tlist.AttrValueList.Count; nattr++)
                            {
                                if (tlist.AttrIDList[nattr] == -1)
                                    continue;
                                // The share is only granted when the hole passes GetCanSetStone
                                // for the current equipment.
                                if (GetCanSetStone(equipList, i, j))
                                {
                                    // Convert.ToInt32 rounds to nearest, with halves going to
                                    // even, unlike the truncating casts elsewhere. A strengthen
                                    // value of 2000 with AttrAdd 1500 gives 300, and pct 1000 then
                                    // makes it 330.
                                    int val = System.Convert.ToInt32(tlist.AttrValueList[nattr] *
                                                                     stoneLevelUp.AttrAdd / 10000f);
                                    if (pct > 0)
                                    {
                                        val += (int) (val * pct / 10000f);
                                    }

                                    AddPropertyByAttrType(tlist.AttrIDList[nattr],
                                        val, vProperty);
                                }
                            }
                        }
                    }
                }
            }
            
            //计算镶嵌符石套装属性
            int[] equipTypeArray = new[] {1, 2, 3, 1, 2, 2, 2, 2, 3, 3, 0, 0};
            // Six buckets per list, indexed by suit group. The group mapping yields only 0 to 3.
            // The first list sums left-hole levels and the second sums right-hole levels.
            List<int> stoneLevelList1 = new List<int>() {0, 0, 0, 0, 0, 0}; //套装属性
            List<int> stoneLevelList2 = new List<int>() {0, 0, 0, 0, 0, 0}; //七宝套装属性

            //计算属性
            var tparam = new Tab_EquipSetStoneGroupAttr[8];
            // Every suit entry must hold at least two stones, since index 0 and index 1 are both
            // read.
            for (int i = 0; i < SuitDataList.Count; i++)
            {
                SMDSuitData suitData = SuitDataList[i];
                // Left-hole levels always count toward the group total, even at level 0, which
                // simply adds 0.
                stoneLevelList1[equipTypeArray[i]] += suitData.SuitStoneList[0].Level;
                // Right-hole levels count only when the slot's item passes CheckGetCanSetStone.
                // The group value sits in the holeIndex argument, which that method ignores.
                if (!CheckGetCanSetStone(equipList, i, equipTypeArray[i]))
                    continue;
                stoneLevelList2[equipTypeArray[i]] += suitData.SuitStoneList[1].Level;
            }

            foreach (var stonesetgroup in DataInstance<Tab_EquipSetStoneGroupAttr>.Instance.GetData())
            {
                // A row qualifies when its group's summed level reaches the row's Level, with
                // StoneType 0 checking left totals and StoneType 1 checking right totals.
                if ((stonesetgroup.Value.StoneType == 0 &&
                     stonesetgroup.Value.Level <= stoneLevelList1[stonesetgroup.Value.EquipType]) ||
                    (stonesetgroup.Value.StoneType == 1 &&
                     stonesetgroup.Value.Level <= stoneLevelList2[stonesetgroup.Value.EquipType]))
                {
                    // One result per group and stone type, at index EquipType * 2 + StoneType,
                    // within the 8 entries. A later qualifying row overwrites an earlier one, so
                    // if the table lists rows by rising Level, the highest tier reached wins.
                    tparam[stonesetgroup.Value.EquipType * 2 + stonesetgroup.Value.StoneType] = stonesetgroup.Value;
                }
            }

            // Empty entries mean no tier was reached for that group and stone type.
            foreach (var param in tparam)
            {
                if (null != param)
                {
                    for (int i = 0; i < param.AttrIDList.Count; i++)
                    {
                        int val = param.AttrValueList[i];
                        if (pct > 0)
                        {
                            val += (int) (val * pct / 10000f);
                        }

                        AddPropertyByAttrType(param.AttrIDList[i], val, vProperty);
                    }
                }
            }
        }

        /// <summary>
        /// Applies the pet's level row, soul-stone rows scaled by stone level, and then ride and
        /// soul percentage bonuses on the summed HP, attack and defence. The final bonus is written
        /// to vUser.ActualProperty.
        /// </summary>
        public static void CalculatePropertyByPet(Obj_User vUser, ObjProperty vProperty)
        {
            long nMaxHp = 0;
            int nAttack = 0;
            int nDefence = 0;

            int nPetLevel = vUser.PetLevel;
            // Pet rows are keyed directly by pet level. curStep stays -1 when the row is missing,
            // which keeps the step-7 ride bonus off.
            Tab_PetBase petLevelUpInfo = DataInstance<Tab_PetBase>.Instance.GetDataById(nPetLevel);
            int curStep = -1;
            //随身
            if (null != petLevelUpInfo)
            {
                // The RidePet privilege factor is a plain fraction added to 1, so 0.1 gives a
                // multiplier of 1.1.
                double nPrivilgePercent = 1 + vUser.GetPrivilegeFactor(EPrivilegeId.RidePet);
                for (int i = 0; i < petLevelUpInfo.AttrIdList.Count; i++)
                {
                    // Non-positive values are skipped as well as negative ids.
                    if (petLevelUpInfo.AttrIdList[i] < 0 || petLevelUpInfo.AttrValueList[i] <= 0)
                    {
                        continue;
                    }
                    else if (petLevelUpInfo.AttrIdList[i] == 0)
                    {
                        // Ids 0, 30 and 31 are written straight to max HP, attack and defence with
                        // the privilege multiplier, and also summed for the ride bonus below.
                        // Other ids go through AddPropertyByAttrType unscaled.
                        vProperty.SetHpMax(Operate_Type.OT_NUMBER, (long) (petLevelUpInfo.AttrValueList[i] * nPrivilgePercent));
                        nMaxHp += (long) (petLevelUpInfo.AttrValueList[i] * nPrivilgePercent);
                    }
                    else if (petLevelUpInfo.AttrIdList[i] == 30)
                    {
                        vProperty.SetPMAttack(Operate_Type.OT_NUMBER, (int) (petLevelUpInfo.AttrValueList[i] * nPrivilgePercent));
                        nAttack += (int) (petLevelUpInfo.AttrValueList[i] * nPrivilgePercent);
                    }
                    else if (petLevelUpInfo.AttrIdList[i] == 31)
                    {
                        vProperty.SetPMDefence(Operate_Type.OT_NUMBER, (int) (petLevelUpInfo.AttrValueList[i] * nPrivilgePercent));
                        nDefence += (int) (petLevelUpInfo.AttrValueList[i] * nPrivilgePercent);
                    }
                    else
                    {
                        PropertyCalc.AddPropertyByAttrType(
                            petLevelUpInfo.AttrIdList[i], petLevelUpInfo.AttrValueList[i], vProperty);
                    }
                }

                curStep = petLevelUpInfo.Step;
            }

            // Riding-skill percentages count only once the pet reaches step 7. Sub-types 3, 1 and
            // 2 feed the HP, attack and defence percentages.
            int nRideHp = curStep >= 7 ? vUser.TriggerAddSystemAttr((int) ESystemSourceType.PetRidingSkill, 3) : 0;
            int nRideAttack = curStep >= 7 ? vUser.TriggerAddSystemAttr((int) ESystemSourceType.PetRidingSkill, 1) : 0;
            int nRideDefence = curStep >= 7 ? vUser.TriggerAddSystemAttr((int) ESystemSourceType.PetRidingSkill, 2) : 0;
            // Soul percentages add to the riding ones whatever the step.
            nRideHp += vUser.TriggerAddSystemAttr((int) ESystemSourceType.PetSoul, 3);
            nRideAttack += vUser.TriggerAddSystemAttr((int) ESystemSourceType.PetSoul, 1);
            nRideDefence += vUser.TriggerAddSystemAttr((int) ESystemSourceType.PetSoul, 2);

            //口袋
            Tab_PetSoulStone SoulTab = null;
            // Soul stones add table value times stone level. Row value 50 at stone level 4 adds
            // 200, and ids 0, 30 and 31 also enter the totals.
            List<SMDPetSoulStoneUnit> SoulVector = vUser.GetPetSoulStoneList();
            for (int it = 0; it < SoulVector.Count; ++it)
            {
                SMDPetSoulStoneUnit unit = SoulVector[it];
                SoulTab = DataInstance<Tab_PetSoulStone>.Instance.GetDataById(unit.Id);
                if (null == SoulTab)
                    continue;
                for (int i = 0; i < SoulTab.AttrIDList.Count; ++i)
                {
                    AddPropertyByAttrType(SoulTab.AttrIDList[i], SoulTab.AttrList[i] * unit.Level, vProperty);
                    if (SoulTab.AttrIDList[i] == 0)
                    {
                        nMaxHp += SoulTab.AttrList[i] * unit.Level;
                    }
                    else if (SoulTab.AttrIDList[i] == 30)
                    {
                        nAttack += SoulTab.AttrList[i] * unit.Level;
                    }
                    else if (SoulTab.AttrIDList[i] == 31)
                    {
                        nDefence += SoulTab.AttrList[i] * unit.Level;
                    }
                }
            }

            // Each total is multiplied by (ride percent + its skill percentages) / 10000. HP
            // combines the HP ride percent with nRideHp and nRideDefence, attack with nRideHp and
            // nRideAttack, and defence with nRideHp and nRideDefence. A total of 10000 with 1500
            // in total percentages gives 1500.
            nMaxHp = (long) (nMaxHp * ((vUser.ActualProperty.HpIncPercentByRide + nRideHp + nRideDefence) / 10000f));
            nAttack = (int) (nAttack * ((vUser.ActualProperty.PMAttackIncPercentByRide + nRideHp + nRideAttack) /
                             10000f));
            nDefence = (int) (nDefence * ((vUser.ActualProperty.PMDefenceIncPercentByRide + nRideHp + nRideDefence) /
                              10000f));
            // Only the bonus part is written, and only when positive. It goes to
            // vUser.ActualProperty, and the percentages above are read from there too, so they
            // must already be gathered there.
            if (nMaxHp > 0)
                vUser.ActualProperty.SetHpMax(Operate_Type.OT_NUMBER, nMaxHp);
            if (nAttack > 0)
                vUser.ActualProperty.SetPMAttack(Operate_Type.OT_NUMBER, nAttack);
            if (nDefence > 0)
                vUser.ActualProperty.SetPMDefence(Operate_Type.OT_NUMBER, nDefence);
        }

        //根据圣灵升级重算属性
        public static void CalculatePropertyByShengLing(Obj_User vUser, ObjProperty vProperty)
        {
            // For each ShengLing unit, applies its step row first, then its level row scaled by
            // the step's percentage.
            List<SMDShengLingUnit> data = vUser.ShengLingData;
            for (int i = 0; i < data.Count; i++)
            {
                SMDShengLingUnit shengLing = data[i];
                // Reset per unit, so one unit's step percentage never scales another unit's level
                // row.
                float shengGuPercent = 0; //圣骨百分比

                //重算圣骨属性
                int jTabId = 200000 + shengLing.Id * 1000 + shengLing.Step;
                // Step rows use 200000 + id * 1000 + step, so unit 3 at step 2 reads row 203002.
                Tab_ShengLingLevelUp jTab = DataInstance<Tab_ShengLingLevelUp>.Instance.GetDataById(jTabId);
                if (null != jTab)
                {
                    for (int t = 0; t < jTab.AttrIdList.Count; t++)
                    {
                        int attrType = jTab.AttrIdList[t];
                        if (attrType < 0)
                        {
                            continue;
                        }

                        // Attribute id 100 in a step row is not added. It becomes the fraction
                        // that scales this unit's level row, for example 2000 giving 0.2.
                        if (attrType == 100)
                        {
                            shengGuPercent = jTab.AttrValueList[t] / 10000.0f;
                        }
                        else
                        {
                            AddPropertyByAttrType(attrType, jTab.AttrValueList[t], vProperty);
                        }
                    }
                }

                // Level rows use 100000 + id * 1000 + level, so unit 3 at level 40 reads row
                // 103040.
                int tabId = 100000 + shengLing.Id * 1000 + shengLing.Level;
                Tab_ShengLingLevelUp tab = DataInstance<Tab_ShengLingLevelUp>.Instance.GetDataById(tabId);
                if (null != tab)
                {
                    for (int t = 0; t < tab.AttrIdList.Count; t++)
                    {
                        int attrType = tab.AttrIdList[t];
                        if (attrType < 0)
                        {
                            continue;
                        }

                        // With shengGuPercent 0.2, a value of 500 becomes (int)(500 * 1.2) = 600.
                        // This must follow the step row, which sets the fraction.
                        int attrValue = (int) (tab.AttrValueList[t] * (1 + shengGuPercent));
                        AddPropertyByAttrType(attrType, attrValue, vProperty);
                    }
                }
            }
        }

        //计算圣灵属性加值
        public static void CalculateShengLingAddValue(Obj_User vUser, ObjProperty vProperty)
        {
            // Float totals of the ShengLing level-row HP, attack and defence, each times its
            // ShengLing increase percent from vUser.ActualProperty. Only these bonus parts are
            // written to vProperty.
            float hp = 0;
            float attack = 0;
            float pdefence = 0;
            List<SMDShengLingUnit> data = vUser.ShengLingData;
            for (int i = 0; i < data.Count; i++)
            {
                SMDShengLingUnit shengLing = data[i];
                // Same level-row key as CalculatePropertyByShengLing, but the step percentage is
                // not applied here.
                int tabId = 100000 + shengLing.Id * 1000 + shengLing.Level;
                Tab_ShengLingLevelUp tab = DataInstance<Tab_ShengLingLevelUp>.Instance.GetDataById(tabId);
                if (null != tab)
                {
                    for (int t = 0; t < tab.AttrIdList.Count; t++)
                    {
                        int attrType = tab.AttrIdList[t];
                        if (attrType < 0)
                        {
                            continue;
                        }

                        // With a row HP of 1000 and ShengLingHpIncPercent 500, 1000 * 500 / 10000
                        // = 50 is summed. The percentages must already sit on ActualProperty, or
                        // every bonus is 0.
                        if (attrType == 0)
                        {
                            int percent = vUser.ActualProperty.ShengLingHpIncPercent;
                            hp += tab.AttrValueList[t] * percent / 10000.0f;
                        }
                        else if (attrType == 30)
                        {
                            int percent = vUser.ActualProperty.ShengLingAttackIncPercent;
                            attack += tab.AttrValueList[t] * percent / 10000.0f;
                        }
                        else if (attrType == 31)
                        {
                            int percent = vUser.ActualProperty.ShengLingDefenceIncPercent;
                            pdefence += tab.AttrValueList[t] * percent / 10000.0f;
                        }
                    }
                }
            }

            // The three setters are called even when a total is 0. Truncation to long or int
            // happens once on the float sum, not per unit.
            vProperty.SetHpMax(Operate_Type.OT_NUMBER, (long) hp);
            vProperty.SetPMAttack(Operate_Type.OT_NUMBER, (int) attack);
            vProperty.SetPMDefence(Operate_Type.OT_NUMBER, (int) pdefence);
        }

        public static void CalcCombatPowerByTitles(Obj_User vUser, ObjProperty vProperty)
        {
            // Adds every owned title's OwnAttr columns. Titles with no row are skipped, and the id
            // lists are used as they are without a negative-id check.
            var titleList = vUser.Title_GetAllTitle();
            for (int i = 0; i < titleList.Count; i++)
            {
                var data = DataInstance<Tab_TitleBase>.Instance.GetDataById(titleList[i].Id);
                if (null == data)
                {
                    continue;
                }

                for (int j = 0; j < data.OwnAttrIDList.Count; j++)
                {
                    AddPropertyByAttrType(data.OwnAttrIDList[j], data.OwnAttrValueList[j], vProperty);
                }
            }
        }

        public static void CalculatePropertyByGodEquipStrengthe(Obj_User vUser, UserData vData, ObjProperty vProperty)
        {
            // For each of the two god-equip slots with a strengthen level above 0, scales the
            // equipped item's first four base attributes by the strengthen row's per-attribute
            // percentage.
            var nCurGodEquipStrNeedExp = 0;
            var nCurGodEquipStrLevel = 0;

            for (var it = 0; it < 2; it++)
            {
                // Level 0 means the slot was never strengthened, so nothing is added for it.
                if (vData.m_DBFullUserData.m_UserBinaryData.GetGodEquipStrLevel(it) == 0)
                {
                    continue;
                }

                nCurGodEquipStrNeedExp = vData.m_DBFullUserData.m_UserBinaryData.GetGodEquipStrHopeExp(it);
                nCurGodEquipStrLevel = vData.m_DBFullUserData.m_UserBinaryData.GetGodEquipStrLevel(it);
                // Three neighbouring rows are fetched, for the level itself, level - 1 and level +
                // 1, to choose which row applies.
                var _tab = DataInstance<Tab_EquipStrengthen>.Instance.GetDataById(nCurGodEquipStrLevel);
                var _tempTab = DataInstance<Tab_EquipStrengthen>.Instance.GetDataById(nCurGodEquipStrLevel - 1);
                var _tempNextTab = DataInstance<Tab_EquipStrengthen>.Instance.GetDataById(nCurGodEquipStrLevel + 1);
                // The item is taken from the bag by the same slot index, 0 or 1. An empty slot
                // adds nothing.
                var _tempEquip = vUser.GetItemBag().GetEquipedByComponent(it);
                if (_tempEquip != null)
                {
                    var _tempTabEquip = DataInstance<Tab_EquipAttr>.Instance.GetDataById(_tempEquip.ItemId);
                    // At the top level, when no next row exists, the current level's row is used.
                    // Otherwise the previous level's row is used, and nothing is added when that
                    // row is missing, for example at level 1 when row 0 does not exist.
                    if (_tempNextTab == null)
                    {
                        // Integer maths: an attribute of 2000 whose row entry reads 1500 adds 2000
                        // * 1500 / 10000 = 300. SetEquipAttribute drops negative ids.
                        SetEquipAttribute(_tempTabEquip.Attribute0ID,
                            _tempTabEquip.Attribute0Value *
                            GetEquipAttrTypeNum(_tempTabEquip.Attribute0ID, _tab) / 10000, vProperty);
                        SetEquipAttribute(_tempTabEquip.Attribute1ID,
                            _tempTabEquip.Attribute1Value *
                            GetEquipAttrTypeNum(_tempTabEquip.Attribute1ID, _tab) / 10000, vProperty);
                        SetEquipAttribute(_tempTabEquip.Attribute2ID,
                            _tempTabEquip.Attribute2Value *
                            GetEquipAttrTypeNum(_tempTabEquip.Attribute2ID, _tab) / 10000, vProperty);
                        SetEquipAttribute(_tempTabEquip.Attribute3ID,
                            _tempTabEquip.Attribute3Value *
                            GetEquipAttrTypeNum(_tempTabEquip.Attribute3ID, _tab) / 10000, vProperty);
                    }
                    else if (_tempTab != null)
                    {
                        SetEquipAttribute(_tempTabEquip.Attribute0ID,
                            _tempTabEquip.Attribute0Value *
                            GetEquipAttrTypeNum(_tempTabEquip.Attribute0ID, _tempTab) / 10000, vProperty);
                        SetEquipAttribute(_tempTabEquip.Attribute1ID,
                            _tempTabEquip.Attribute1Value *
                            GetEquipAttrTypeNum(_tempTabEquip.Attribute1ID, _tempTab) / 10000, vProperty);
                        SetEquipAttribute(_tempTabEquip.Attribute2ID,
                            _tempTabEquip.Attribute2Value *
                            GetEquipAttrTypeNum(_tempTabEquip.Attribute2ID, _tempTab) / 10000, vProperty);
                        SetEquipAttribute(_tempTabEquip.Attribute3ID,
                            _tempTabEquip.Attribute3Value *
                            GetEquipAttrTypeNum(_tempTabEquip.Attribute3ID, _tempTab) / 10000, vProperty);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the attribute id itself as an index into the strengthen row's AttrValueList, so id
        /// 30 reads entry 30. A null row or an id outside the list gives 0, and the caller then
        /// adds 0.
        /// </summary>
        private static int GetEquipAttrTypeNum(int id, Tab_EquipStrengthen equipES)
        {
            int attrValue = 0;
            if (equipES == null)
                return attrValue;
            if (id >= 0 && id < equipES.AttrValueList.Count)
                attrValue = equipES.AttrValueList[id];
            return attrValue;
        }

        /// <summary>
        /// Thin filter over AddPropertyByAttrType that drops negative ids, which mark unused
        /// attribute columns.
        /// </summary>
        private static void SetEquipAttribute(int attrID, int AttrValue, ObjProperty vProperty)
        {
            if (attrID < 0)
                return;
            AddPropertyByAttrType(attrID, AttrValue, vProperty);
        }

        /// <summary>
        /// Converts the gathered base values and percentages on the final property into derived
        /// values in three passes. Each later pass reads fields written by the one before it, so
        /// the order of the Set calls matters.
        /// </summary>
        public static void RefixByPercentProperty(ObjProperty vActualProperty, eAttackType eAttack)
        {
            // Pass one scales each base value by its base percentage: PAttack 1000 with
            // BasePMAttackPercent 2000 gives 1000 + 200 = 1200. The magic attack uses the same
            // attack percentage.
            long nParameter1 = vActualProperty.PAttack + (long) (vActualProperty.PAttack *
                                                                 (vActualProperty.BasePMAttackPercent / 10000F));
            int nParameter3 = vActualProperty.MAttack + (int) (vActualProperty.MAttack *
                                                               (vActualProperty.BasePMAttackPercent / 10000F));
            long nParameter5 = vActualProperty.BaseMaxHp + (long) (vActualProperty.BaseMaxHp *
                                                                   ((float) vActualProperty.BaseMaxHpPercent / 10000F));
            int nParameter7 = vActualProperty.BasePMDefence + (int) (vActualProperty.BasePMDefence *
                                                                     ((float) vActualProperty.BasePMDefencePercent /
                                                                      10000F));
            int nParameter9 = vActualProperty.BaseMiss + (int) (vActualProperty.BaseMiss *
                                                                ((float) vActualProperty.BaseMissPercent / 10000F));
            // Attack speed and star-soul attack compute only the percentage part, not base plus
            // bonus.
            int nParameter12 = (int) (vActualProperty.AttackSpeed *
                                      (vActualProperty.AttackSpeedPercent / 10000F));
            int nParameter11 = vActualProperty.BaseHit + (int) (vActualProperty.BaseHit *
                                                                (vActualProperty.BaseHitPercent / 10000F));
            int nParameter13 = (int) (vActualProperty.StarSoulAttack *
                                      (vActualProperty.StarSoulAttackPercent / 10000F));

            // Ranged physical attackers use the magic-based value and every other attack type uses
            // the physical one. Only one of the two is passed to SetPMAttack.
            if (eAttack == eAttackType.eAT_DistancePhysic)
            {
                vActualProperty.SetPMAttack(Operate_Type.OT_NUMBER, nParameter3);
            }
            else
            {
                vActualProperty.SetPMAttack(Operate_Type.OT_NUMBER, nParameter1);
            }

            // The star-soul bonus is written here so that pass three's ratio conversion reads the
            // updated StarSoulAttack.
            vActualProperty.SetMiss(Operate_Type.OT_NUMBER, nParameter9);
            vActualProperty.SetPMDefence(Operate_Type.OT_NUMBER, nParameter7);
            vActualProperty.SetHpMax(Operate_Type.OT_NUMBER, nParameter5);
            vActualProperty.SetHit(Operate_Type.OT_NUMBER, nParameter11);
            vActualProperty.SetStarSoulAttack(Operate_Type.OT_NUMBER, nParameter13);


            // Pass two reads the values just written and computes only the general percentage
            // part. For example, HpMax 10000 with HpMaxPercent 500 passes 500 to SetHpMax.
            nParameter9 =
                (int) (vActualProperty.Miss * (vActualProperty.MissIncPercent / 10000F));
            nParameter1 =
                (long) (vActualProperty.PMAttack * (vActualProperty.PMAttackPercent / 10000F));
            nParameter7 =
                (int) (vActualProperty.PMDefence * (vActualProperty.PMDefencePercent / 10000F));
            nParameter5 =
                (long) (vActualProperty.HpMax * (vActualProperty.HpMaxPercent / 10000F));
            nParameter11 =
                (int) (vActualProperty.Hit * (vActualProperty.HitIncPercent / 10000F));
            int nValue2 = (int) (vActualProperty.ElemAttack *
                                 (vActualProperty.ElemAttackPercent / 10000F));
            int nValue3 = (int) (vActualProperty.ElemDefence *
                                 (vActualProperty.ElemDefencePercent / 10000F));


            vActualProperty.SetHpMax(Operate_Type.OT_NUMBER, nParameter5);
            vActualProperty.SetPMAttack(Operate_Type.OT_NUMBER, nParameter1);
            vActualProperty.SetPMDefence(Operate_Type.OT_NUMBER, nParameter7);
            vActualProperty.SetMiss(Operate_Type.OT_NUMBER, nParameter9);
            // The attack-speed bonus from pass one is applied only here, alongside the other
            // pass-two values.
            vActualProperty.SetAttackSpeed(Operate_Type.OT_NUMBER, nParameter12);
            vActualProperty.SetElemAttack(Operate_Type.OT_NUMBER, nValue2);
            vActualProperty.SetElemDefence(Operate_Type.OT_NUMBER, nValue3);
            vActualProperty.SetHit(Operate_Type.OT_NUMBER, nParameter11);

            //根据星剂师攻击和法宝百分比属性计算
            nParameter1 = (int) (vActualProperty.StarSoulAttack *
                                 (vActualProperty.PetAttackToAttackRatio / 10000F));
            // Pass three turns StarSoulAttack into attack, defence and HP through three ratios in
            // ten-thousandths. A star-soul attack of 1000 with a ratio of 3000 gives 300, and the
            // three results are written further down.
            nParameter7 = (int) (vActualProperty.StarSoulAttack *
                                 (vActualProperty.PetAttackToPMDefenceRatio / 10000F));
            nParameter5 = (long) (vActualProperty.StarSoulAttack *
                                 (vActualProperty.PetAttackToHpRatio / 10000F));
            // Each god elemental attack is scaled by GodAttackAddPercent and each defence by
            // GodDefenceAddPercent. Only the bonus is passed, and each element reads its own
            // field.
            int nAttackValue = (int) (vActualProperty.GoldAttackIce * (vActualProperty.GodAttackAddPercent / 10000F));
            vActualProperty.SetGoldAttackIce(Operate_Type.OT_NUMBER, nAttackValue);

            int nDefenceValue =
                (int) (vActualProperty.GoldDefenceIce * (vActualProperty.GodDefenceAddPercent / 10000F));
            vActualProperty.SetGoldDefenceIce(Operate_Type.OT_NUMBER, nDefenceValue);

            nAttackValue = (int) (vActualProperty.GoldAttackFire * (vActualProperty.GodAttackAddPercent / 10000F));
            vActualProperty.SetGoldAttackFire(Operate_Type.OT_NUMBER, nAttackValue);

            nDefenceValue = (int) (vActualProperty.GoldDefenceFire * (vActualProperty.GodDefenceAddPercent / 10000F));
            vActualProperty.SetGoldDefenceFire(Operate_Type.OT_NUMBER, nDefenceValue);

            nAttackValue = (int) (vActualProperty.GoldAttackThunder * (vActualProperty.GodAttackAddPercent / 10000F));
            vActualProperty.SetGoldAttackThunder(Operate_Type.OT_NUMBER, nAttackValue);

            nDefenceValue = (int) (vActualProperty.GoldDefenceThunder * (vActualProperty.GodDefenceAddPercent / 10000F));
            vActualProperty.SetGoldDefenceThunder(Operate_Type.OT_NUMBER, nDefenceValue);

            nAttackValue = (int) (vActualProperty.GoldAttackElectric * (vActualProperty.GodAttackAddPercent / 10000F));
            vActualProperty.SetGoldAttackElectric(Operate_Type.OT_NUMBER, nAttackValue);

            nDefenceValue = (int) (vActualProperty.GoldDefenceElectric * (vActualProperty.GodDefenceAddPercent / 10000F));
            vActualProperty.SetGoldDefenceElectric(Operate_Type.OT_NUMBER, nDefenceValue);

            nAttackValue = (int) (vActualProperty.GoldAttackForst * (vActualProperty.GodAttackAddPercent / 10000F));
            vActualProperty.SetGoldAttackForst(Operate_Type.OT_NUMBER, nAttackValue);

            nDefenceValue = (int) (vActualProperty.GoldDefenceForst * (vActualProperty.GodDefenceAddPercent / 10000F));
            vActualProperty.SetGoldDefenceForst(Operate_Type.OT_NUMBER, nDefenceValue);

            nAttackValue = (int) (vActualProperty.GoldAttackSnow * (vActualProperty.GodAttackAddPercent / 10000F));
            vActualProperty.SetGoldAttackSnow(Operate_Type.OT_NUMBER, nAttackValue);

            nDefenceValue = (int) (vActualProperty.GoldDefenceSnow * (vActualProperty.GodDefenceAddPercent / 10000F));
            vActualProperty.SetGoldDefenceSnow(Operate_Type.OT_NUMBER, nDefenceValue);

            // The star-soul conversions are written after the elemental values, and HP, attack and
            // defence each receive a third addition in this method.
            vActualProperty.SetPMAttack(Operate_Type.OT_NUMBER, nParameter1);
            vActualProperty.SetHpMax(Operate_Type.OT_NUMBER, nParameter5);
            vActualProperty.SetPMDefence(Operate_Type.OT_NUMBER, nParameter7);

            // The LingGang value gets its own percentage bonus last. Nothing else in this method
            // depends on it.
            long nLingGangValue = (long) (vActualProperty.LingGangValue *
                                          (vActualProperty.LingGangValueIncPercent / 10000F));

            vActualProperty.SetLingGangValue(Operate_Type.OT_NUMBER, nLingGangValue);
        }

        //计算星魂属性
        public static void CalculatePropertyByStarSoul(Obj_User vUser, ObjProperty vProperty)
        {
            // Three StarSoul bonus percentages: sub-type 1 for attack, 2 for HP and defence, and 4
            // applied across all of them.
            var pct = vUser.TriggerAddSystemAttr((int) ESystemSourceType.StarSoul, 1);
            var defPct = vUser.TriggerAddSystemAttr((int) ESystemSourceType.StarSoul, 2);
            var addPct = vUser.TriggerAddSystemAttr((int) ESystemSourceType.StarSoul, 4);
            //重算星魂属性
            int hpAdd = 0, attackAdd = 0, defenceAdd = 0, soulAttackAdd = 0;
            // Per star-soul unit, applies its level row at id * 100 + level, so unit 7 at level 12
            // reads row 712. Levels must stay below 100.
            for (int ix = 0; ix < vUser.StarSoulData.Count; ix++)
            {
                var unitData = vUser.StarSoulData[ix];
                var unitTab = DataInstance<Tab_StarSoulUnitBase>.Instance.GetDataById(unitData.Id);
                if (null == unitTab)
                {
                    continue;
                }

                // A unit below its UnLockAttr level contributes nothing at all.
                if (unitTab.UnLockAttr > unitData.Level)
                {
                    continue;
                }

                var unitLevelTab =
                    DataInstance<Tab_StarSoulUnitLevel>.Instance.GetDataById(unitData.Id * 100 + unitData.Level);
                if (null != unitLevelTab)
                {
                    //法术攻击突破（各转作用法术攻击力）
                    if (unitLevelTab.Attack > 0)
                    {
                        // The row's Attack goes into star-soul attack, and it is also summed for
                        // the later bonus only when the sub-type 4 percentage is positive.
                        vProperty.SetStarSoulAttack(Operate_Type.OT_NUMBER, unitLevelTab.Attack);
                        if (addPct > 0)
                        {
                            soulAttackAdd += unitLevelTab.Attack;
                        }
                    }

                    // The XingHun privilege factor is a plain fraction. It scales only the totals
                    // used for the bonus, not the values added right away.
                    var privilegePercent = vUser.GetPrivilegeFactor(EPrivilegeId.XingHun);
                    //其他总和属性，加入到星魂属性
                    for (int ii = 0; ii < unitLevelTab.AttrIdList.Count; ii++)
                    {
                        if (unitLevelTab.AttrIdList[ii] < 0 || unitLevelTab.AttrValueList[ii] <= 0)
                        {
                            continue;
                        }

                        // The unscaled value is added now. A value of 1000 with privilege 0.1 adds
                        // 1000 to the property but 1100 to the bonus total.
                        AddPropertyByAttrType(unitLevelTab.AttrIdList[ii], unitLevelTab.AttrValueList[ii],
                            vProperty);
                        if (unitLevelTab.AttrIdList[ii] == 0)
                        {
                            hpAdd += (int) (unitLevelTab.AttrValueList[ii] * (1 + privilegePercent));
                        }
                        else if (unitLevelTab.AttrIdList[ii] == 30)
                        {
                            attackAdd += (int) (unitLevelTab.AttrValueList[ii] * (1 + privilegePercent));
                        }
                        else if (unitLevelTab.AttrIdList[ii] == 31)
                        {
                            defenceAdd += (int) (unitLevelTab.AttrValueList[ii] * (1 + privilegePercent));
                        }
                    }
                }
            }

            // The star-soul level row adds its AttackValue scaled by the XingHun2 privilege, and
            // that scaled value also enters the sub-type 4 bonus total.
            var levelTab = DataInstance<Tab_StarSoulLevel>.Instance.GetDataById(vUser.StarSoulLevel);

            if (null != levelTab)
            {
                //法术攻击突破（各转作用法术攻击力）
                if (levelTab.AttackValue > 0)
                {
                    var val = (int) (levelTab.AttackValue * (1 + vUser.GetPrivilegeFactor(EPrivilegeId.XingHun2)));

                    vProperty.SetStarSoulAttack(Operate_Type.OT_NUMBER, val);
                    if (addPct > 0)
                    {
                        soulAttackAdd += val;
                    }
                }
            }
            //计算魂匠上阵属性
            for (int i = 0; i < vUser.HunJiangShangZhenList.Count; i++)
            {
                // Deployed HunJiang slots: empty, inactive or unassigned slots are skipped before
                // any lookup.
                var unit = vUser.HunJiangShangZhenList[i];
                if (null == unit)
                {
                    continue;
                }

                if (!unit.IsActive)
                {
                    continue;
                }

                if (unit.HunJiangId <= 0)
                {
                    continue;
                }

                var jiangUnit = vUser.GetHunJiangUnitById(unit.HunJiangId);
                if (null == jiangUnit)
                {
                    continue;
                }

                var level = vUser.GetHunJiangUnitLevel(jiangUnit.Id);
                // The unit's current level reuses the star-soul unit level table with the same id
                // * 100 + level key.
                var unitLevelTab = DataInstance<Tab_StarSoulUnitLevel>.Instance.GetDataById(jiangUnit.Id * 100 +
                    level);
                if (null == unitLevelTab)
                {
                    continue;
                }

                // The slot row is keyed by the slot's Index and supplies the multiplier for every
                // attribute of that unit.
                var jiangTab =
                    DataInstance<Tab_HunJiangShangZhen>.Instance.GetDataById(unit.Index);
                if (null == jiangTab)
                {
                    continue;
                }

                for (var ii = 0; ii < unitLevelTab.AttrIdList.Count; ii++)
                {
                    var id   = unitLevelTab.AttrIdList[ii];
                    // Values are multiplied by the slot multiplier before the positivity check. A
                    // value of 400 with a multiplier of 1.5 adds 600 and also feeds the bonus
                    // totals.
                    var addn = (int)(unitLevelTab.AttrValueList[ii] * jiangTab.ShangZhenAttrmultiple);
                    if (id < 0 || addn <= 0)
                    {
                        continue;
                    }

                    AddPropertyByAttrType(id, addn, vProperty);
                    if (id == 0)
                    {
                        hpAdd += addn;
                    }
                    else if (id == 30)
                    {
                        attackAdd += addn;
                    }
                    else if (id == 31)
                    {
                        defenceAdd += addn;
                    }
                }
            }

            for (int i = 0; i < vUser.HunJiangJiBanList.Count; i++)
            {
                // JiBan bonds add their level row at id * 100 + level. A missing row just skips
                // the loop, because of the null test in the loop condition.
                var unit = vUser.HunJiangJiBanList[i]; 
                if (null == unit)
                {
                    continue;
                }

                var tab = DataInstance<Tab_HunJiangJiBanLevelUp>.Instance.GetDataById(unit.Id * 100 + unit.Level);

                for (int j = 0; null != tab && j < tab.AttrIdList.Count; j++)
                {
                    var id = tab.AttrIdList[j];
                    var val = tab.AttrValueList[j];
                    if (id < 0 || val <= 0)
                        continue;
                    AddPropertyByAttrType(id, val, vProperty);
                }

                // A complete bond also adds the base row's ShangZhen attributes, on top of the
                // level row.
                if (unit.IsAllIn)
                {
                    var jiBanTab = DataInstance<Tab_HunJiangJiBanBase>.Instance.GetDataById(unit.Id);
                    if (null == jiBanTab)
                    {
                        continue;
                    }

                    for (int j = 0; j < jiBanTab.ShangZhenAttrIdList.Count; j++)
                    {
                        if (jiBanTab.ShangZhenAttrIdList[j] < 0)
                            continue;
                        AddPropertyByAttrType(jiBanTab.ShangZhenAttrIdList[j], jiBanTab.ShangZhenAttrValList[j],
                            vProperty);
                    }
                }
            }
            //计算魂匠共鸣属性
            if (vUser.GongMingMap.Count > 0)
            {
                // Resonance rows already held on the user are applied unscaled and do not feed the
                // bonus totals.
                foreach (var gongMingTab in vUser.GongMingMap.Values)
                {
                    for (int j = 0; j < gongMingTab.AttrList.Count; j++)
                    {
                        if (gongMingTab.AttrList[j] < 0)
                            continue;
                        AddPropertyByAttrType(gongMingTab.AttrList[j], gongMingTab.AttrValueList[j], vProperty);
                    }
                }
            }

            // HP and defence totals use sub-types 2 and 4, attack uses 1 and 4, and star-soul
            // attack uses 4 alone. An attack total of 2000 with 500 and 1000 gives 2000 * 0.15 =
            // 300.
            hpAdd = (int) (hpAdd * ((defPct + addPct) / 10000.0f));
            attackAdd = (int) (attackAdd * ((pct + addPct) /
                                            10000.0f));
            defenceAdd = (int) (defenceAdd * ((defPct + addPct) /
                                              10000.0f));
            soulAttackAdd = (int) (soulAttackAdd * ((addPct) / 10000.0f));
            if (hpAdd > 0)
                AddPropertyByAttrType((int)EPropertyType.PROP_HP, hpAdd, vProperty);
            if (attackAdd > 0)
                AddPropertyByAttrType((int)EPropertyType.PROP_PMATTACK, attackAdd, vProperty);
            if (defenceAdd > 0)
                AddPropertyByAttrType((int)EPropertyType.PROP_PMDEFENSE, defenceAdd, vProperty);
            // Only positive bonuses are written, and each goes through its usual route: HP, attack
            // and defence by id, star-soul attack by its setter.
            if (soulAttackAdd > 0)
                vProperty.SetStarSoulAttack(Operate_Type.OT_NUMBER, soulAttackAdd);
        }

        public static void CalculatePropertyByMingGe(int nStage, ObjProperty vProperty)
        {
            // Checks 12 flags in nStage. For each index i that BitOperator reports as set, row i +
            // 1 is applied, so flags map to rows 1 to 12.
            for (int i = 0; i < 12; i++)
            {
                if (BitOperator.GetBitFlag(nStage, i))
                {
                    Tab_MingGeBase tab = DataInstance<Tab_MingGeBase>.Instance.GetDataById(i + 1);
                    if (null == tab)
                        continue;
                    for (int j = 0; j < tab.AttrIdList.Count; j++)
                    {
                        // Every column is added, with no negative-id filter, so the rows must not
                        // hold placeholder ids.
                        AddPropertyByAttrType(tab.AttrIdList[j], tab.AttrValueList[j], vProperty);
                    }
                }
            }
        }

        public static void CalculatePropertyByHunGe(int nStage, ObjProperty vProperty)
        {
            // Same layout as the MingGe loop, but the flags select HunGe rows.
            for (int i = 0; i < 12; i++)
            {
                if (BitOperator.GetBitFlag(nStage, i))
                {
                    Tab_HunGeBase tab = DataInstance<Tab_HunGeBase>.Instance.GetDataById(i + 1);
                    if (null == tab)
                        continue;
                    //添加角色属性值
                    for (int j = 0; j < tab.AttrIdList.Count; j++)
                    {
                        AddPropertyByAttrType(tab.AttrIdList[j], tab.AttrValueList[j], vProperty);
                    }
                }
            }
        }

        //计算女神外形属性
        public static void CalculatePropertyAvatarAttr(Obj_User vUser, ObjProperty vProperty)
        {
            // The avatar level row is keyed directly by AvatarLevel, and all its columns are added
            // without filtering.
            Tab_PlayerSkinLevelUp _tab = DataInstance<Tab_PlayerSkinLevelUp>.Instance.GetDataById(vUser.AvatarLevel);
            if (null != _tab)
            {
                int nLen = _tab.AttrIdList.Count;
                for (int i = 0; i < nLen; ++i)
                {
                    AddPropertyByAttrType(_tab.AttrIdList[i], _tab.AttrValueList[i], vProperty);
                }
            }
        }

        //纯阳战神兽属性计算 玄武妖尊兽属性计算
        public static void CalculatePropertyShenShou(Obj_User vUser, ObjProperty vProperty)
        {
            //总加成
            long nMaxHp = 0;
            // These totals gather unscaled HP, attack and defence from beasts and equipment, and
            // only while the EmperorSecrets bonus is positive.
            long nAttack = 0;
            long nDefence = 0;
            // The sub-type 3 bonus in ten-thousandths, applied once to the totals at the end.
            var pct = vUser.TriggerAddSystemAttr((int) ESystemSourceType.EmperorSecrets, 3);
            for (int i = 0; i < vUser.ShenShouSelectList.Count; i++)
            {
                // Selected beast ids that resolve to no owned unit are skipped.
                var data = vUser.GetShenShouUnitById(vUser.ShenShouSelectList[i]);
                if (null == data)
                {
                    continue;
                }

                var _tab = DataInstance<Tab_ShenShouBase>.Instance.GetDataById(data.Id);
                if (null != _tab)
                {
                    for (int j = 0; j < _tab.AttrIdList.Count; j++)
                    {
                        var type = _tab.AttrIdList[j];
                        if (type < 0)
                        {
                            continue;
                        }

                        // Each attribute gets the beast skill's extra percentage. A value of 1000
                        // with 2000 extra adds 1000 * 12000 / 10000 = 1200, truncated.
                        long beyondPercent = vUser.TriggerShenShouSkill(data.Id, type);
                        var val = _tab.AttrValueList[j] * (10000 + beyondPercent);
                        var f = val / 10000.0f;
                        var tval = (int) f;
                        AddPropertyByAttrType(type, (int) tval, vProperty);
                        // The totals take the raw table value, so the skill increase does not
                        // compound into the EmperorSecrets bonus.
                        if (pct > 0)
                        {
                            if (type == 0)
                            {
                                nMaxHp += _tab.AttrValueList[j];
                            }
                            else if (type == 30)
                            {
                                nAttack += _tab.AttrValueList[j];
                            }
                            else if (type == 31)
                            {
                                nDefence += _tab.AttrValueList[j];
                            }
                        }
                    }
                }

                // Each worn beast item adds its base row, its packed random attributes and its
                // level row, in that order.
                for (int j = 0; j < data.Equipment.Count; j++)
                {
                    var eqp = data.Equipment[j];
                    var tab = DataInstance<Tab_ShenShouEquipBase>.Instance.GetDataById(eqp.Id);
                    if (null == tab)
                    {
                        continue;
                    }

                    for (int ii = 0; ii < tab.AttrIdList.Count; ii++)
                    {
                        var type = tab.AttrIdList[ii];
                        if (type < 0)
                        {
                            continue;
                        }

                        // Item base values use the same skill scaling as the beast itself.
                        var val = tab.AttrValueList[ii] * (10000 + vUser.TriggerShenShouSkill(data.Id, type)) /
                                  10000f;
                        var tval = (int) val;
                        AddPropertyByAttrType(type, (int) tval, vProperty);
                        if (pct > 0)
                        {
                            if (type == 0)
                            {
                                nMaxHp += tab.AttrValueList[ii];
                            }
                            else if (type == 30)
                            {
                                nAttack += tab.AttrValueList[ii];
                            }
                            else if (type == 31)
                            {
                                nDefence += tab.AttrValueList[ii];
                            }
                        }
                    }

                    for (int m = 0; m < eqp.AttrAndValue.Count; m++)
                    {
                        // Packed as value * 10000 + type, for example 800030 is type 30 and value
                        // 80. These are added without skill scaling.
                        var type = eqp.AttrAndValue[m] % 10000;
                        AddPropertyByAttrType(type, eqp.AttrAndValue[m] / 10000, vProperty);
                        if (pct > 0)
                        {
                            if (type == 0)
                            {
                                // These sums take the decoded value, so the later pct bonus is
                                // computed from that value.
                                nMaxHp += eqp.AttrAndValue[m] / 10000;
                            }
                            else if (type == 30)
                            {
                                nAttack += eqp.AttrAndValue[m] / 10000;
                            }
                            else if (type == 31)
                            {
                                nDefence += eqp.AttrAndValue[m] / 10000;
                            }
                        }
                    }

                    // The level row key is item component * 1000 + item level. A missing row ends
                    // only this item's processing, since the level row comes last.
                    var itab = DataInstance<Tab_ShenShouEquipLevelUp>.Instance.GetDataById(tab.Component * 1000 +
                        eqp.Level);
                    if (null == itab)
                    {
                        continue;
                    }

                    for (int ii = 0; ii < itab.AttrIdList.Count; ii++)
                    {
                        var type = itab.AttrIdList[ii];
                        if (type < 0)
                        {
                            continue;
                        }

                        var val = itab.AttrValueList[ii] * (10000 + vUser.TriggerShenShouSkill(
                            data.Id, type)) / 10000f;
                        var tval = (int) val;
                        AddPropertyByAttrType(type, (int) tval, vProperty);
                        if (pct > 0)
                        {
                            if (type == 0)
                            {
                                nMaxHp += itab.AttrValueList[ii];
                            }
                            else if (type == 30)
                            {
                                nAttack += itab.AttrValueList[ii];
                            }
                            else if (type == 31)
                            {
                                nDefence += itab.AttrValueList[ii];
                            }
                        }
                    }
                }
            }

            // With a 1000 HP total and pct 500, only the bonus of 50 is written, and it goes to
            // vUser.ActualProperty rather than vProperty.
            if (pct > 0)
            {
                var hp = (long) (nMaxHp * pct / 10000.0f);
                var attack = (int) (nAttack * pct / 10000.0f);
                var defence = (int) (nDefence * pct / 10000.0f);
                vUser.ActualProperty.SetHpMax(Operate_Type.OT_NUMBER, hp);
                vUser.ActualProperty.SetPMAttack(Operate_Type.OT_NUMBER, attack);
                vUser.ActualProperty.SetPMDefence(Operate_Type.OT_NUMBER, defence);
            }
        }

        public static void CalculatePropertyByBlood(Obj_User vUser, ObjProperty vProperty)
        {
            // A negative blood level means blood is inactive, and the mix rows are skipped too,
            // because of the early return.
            if (vUser.BloodLevel < 0)
                return;
            var tab = DataInstance<Tab_BloodBase>.Instance.GetDataById(vUser.BloodLevel);
            if (null != tab)
            {
                // Base blood stats are written through their setters with the BloodIncPercent
                // multiplier. Attack 1000 with an increase of 2000 gives 1200, so BloodIncPercent
                // must already be gathered.
                vProperty.SetPMAttack(Operate_Type.OT_NUMBER,
                    (int) (tab.Attack * (1.0f + vProperty.BloodIncPercent / 10000.0f)));
                vProperty.SetPMDefence(Operate_Type.OT_NUMBER,
                    (int) (tab.Defence * (1.0f + vProperty.BloodIncPercent / 10000.0f)));
                vProperty.SetHpMax(Operate_Type.OT_NUMBER,
                    (int) (tab.HP * (1.0f + vProperty.BloodIncPercent / 10000.0f)));
            }

            // Each blood mix adds its level row at id * 1000 + level.
            for (int i = 0; i < vUser.BloodMixList.Count; i++)
            {
                var unit = vUser.BloodMixList[i];
                var bTab = DataInstance<Tab_BloodMixLevel>.Instance.GetDataById(unit.Id * 1000 + unit.Level);
                if (null == bTab)
                {
                    continue;
                }

                for (int j = 0; j < bTab.AttrIdList.Count; j++)
                {
                    // Stops at the shorter of the id and value lists, so a row with extra ids
                    // never reads past the values.
                    if (j >= bTab.AttrValueList.Count)
                    {
                        break;
                    }

                    if (bTab.AttrIdList[j] < 0)
                        continue;
                    AddPropertyByAttrType(bTab.AttrIdList[j], bTab.AttrValueList[j], vProperty);
                }
            }
        }
        //血脉觉醒属性
        public static void CalculatePropertyByActiveBloodAwaken(Obj_User vUser, ObjProperty vProperty)
        {
            // Applies the active awakening row keyed by ActiveBloodAwakenId, guarding against
            // mismatched list lengths the same way the blood mixes do.
            Tab_BloodPossessed tab = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(vUser.ActiveBloodAwakenId);
            if(null == tab)
                return;
            
            for(int i = 0; i < tab.AttrTypeList.Count; i++)
            {
                if (i >= tab.AttrList.Count)
                {
                    break;
                }
                AddPropertyByAttrType(tab.AttrTypeList[i], tab.AttrList[i], vProperty);
            }
        }

        //根据转职重算属性
        public static void CalculatePropertyByChangeJob(int nMenPaiId, int nProcessingChangeJobLevel,
            int nProcessingChangeJobStage, ObjProperty vProperty)
        {
            // Applies one phase row for every change-job level from 1 up to the current one, so
            // higher job levels add more phase rows.
            for (int i = 1; i <= nProcessingChangeJobLevel; i++)
            {
                // The job row key is nMenPaiId + i, so nMenPaiId must already carry its own
                // offset.
                Tab_ChangeJobBase _tab = DataInstance<Tab_ChangeJobBase>.Instance.GetDataById(nMenPaiId + i);
                if (null != _tab)
                {
                    int nProcessingChangeJobStateTemp = -1;
                    // The phase is capped at the job row's FinalPhase and otherwise is the stage
                    // minus one. With FinalPhase 5, stage 7 reads phase 5 and stage 3 reads phase
                    // 2.
                    if (nProcessingChangeJobStage > _tab.FinalPhase)
                    {
                        nProcessingChangeJobStateTemp = _tab.FinalPhase;
                    }
                    else
                    {
                        nProcessingChangeJobStateTemp = nProcessingChangeJobStage - 1;
                    }

                    // The phase row is keyed by the phase number alone, so two job levels that
                    // resolve to the same phase add the same row twice.
                    Tab_ChangeJobPhase finfo = DataInstance<Tab_ChangeJobPhase>.Instance.GetDataById(nProcessingChangeJobStateTemp);
                    if (null != finfo)
                    {
                        for (int j = 0; j < finfo.AttrIDList.Count; j++)
                        {
                            // Ids past the end of the value list are ignored.
                            if (j < finfo.AttrValueList.Count)
                            {
                                int nPropertyType = finfo.AttrIDList[j];
                                int nPropertyValue = finfo.AttrValueList[j];

                                AddPropertyByAttrType(nPropertyType, nPropertyValue, vProperty);
                            }
                        }
                    }
                }
            }
        }
        
        public static void CalculatePropertyByRune(Obj_User vUser, ObjProperty vProperty)
        {
            // Runes gain a shared Rune bonus percentage with sub-type 4. Eight equipped slots and
            // two special rune types are handled.
            var pct = vUser.TriggerAddSystemAttr((int) ESystemSourceType.Rune, 4);
            // Slots 0 to 7 are always probed, and empty or unknown runes are skipped.
            for (var i = 0; i < 8; ++i)
            {
                var unit = vUser.GetEquipedRuneUnitByIndex(i);
                if (null == unit)
                {
                    continue;
                }

                var data = DataInstance<Tab_RuneAttr>.Instance.GetDataById(unit.Id);
                if (null == data)
                {
                    continue;
                }

                for (var j = 0; j < data.AttrIDList.Count; ++j)
                {
                    if (data.AttrIDList[j] < 0)
                    {
                        continue;
                    }

                    // A level 1 rune adds its base value. Base 100, step 10, level 5, Jie 2 and a
                    // Jie step of 20 give 100 + 40 + 40 = 180, and pct 1000 raises that to 198.
                    var val = data.AttrValueList[j] + (unit.Level - 1) * data.AttrValueIncList[j] +
                              unit.Jie * data.AttrValueJieIncList[j];
                    if (pct > 0)
                    {
                        val += (int) (val * pct / 10000F);
                    }

                    AddPropertyByAttrType(data.AttrIDList[j], val, vProperty);
                }
            }

            // Special runes of types 1 and 2 use the same table but have no base value: level
            // times step plus Jie times Jie step.
            for (var i = 1; i <= 2; ++i)
            {
                var unit = vUser.GetSpecialRuneByType(i);
                if (null == unit)
                {
                    continue;
                }

                var data = DataInstance<Tab_RuneAttr>.Instance.GetDataById(unit.Id);
                if (null == data)
                {
                    continue;
                }

                for (var j = 0; j < data.AttrIDList.Count; ++j)
                {
                    if (data.AttrIDList[j] < 0)
                    {
                        continue;
                    }

                    // Level 5, step 10, Jie 1 and a Jie step of 20 give 50 + 20 = 70 before the
                    // bonus.
                    var val = unit.Level * data.AttrValueIncList[j] + unit.Jie * data.AttrValueJieIncList[j];
                    if (pct > 0)
                    {
                        val += (int) (val * pct / 10000F);
                    }

                    AddPropertyByAttrType(data.AttrIDList[j], val, vProperty);
                }
            }
        }

        //根据聚魂核心、聚魂装备重算聚魂属性
        public static void CalculatePropertyByJuHun(Obj_User vUser, ObjProperty vProperty)
        {
            // The core unit and every equipped JuHun item share one formula and the ConvergeSoul
            // bonus with sub-type 4.
            var jhUnit = vUser.JuHunCoreUnit;
            var pct = vUser.TriggerAddSystemAttr((int) ESystemSourceType.ConvergeSoul, 4);
            //聚魂核心属性
            if (null != jhUnit)
            {
                var data = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(jhUnit.Id);
                if (null != data)
                {
                    for (var j = 0; j < data.AttrIDList.Count; ++j)
                    {
                        if (data.AttrIDList[j] < 0)
                            continue;
                        // Value is base + (L - 1) * step + range * (L - 1) * L / 2, where the last
                        // term grows like a triangular number. L = 4, base 100, step 10 and range
                        // 2 give 100 + 30 + 12 = 142.
                        var val = (int) (data.AttrValueList[j] + (jhUnit.Level - 1) * data.AttrValueIncList[j] +
                                         data.AttrValueIncRangeList[j] * (jhUnit.Level - 1) * jhUnit.Level / 2F);
                        if (pct > 0)
                        {
                            val += (int) (val * pct / 10000F);
                        }

                        AddPropertyByAttrType(data.AttrIDList[j], val, vProperty);
                    }
                }
            }

            //聚魂装备属性
            for (var i = 0; i < vUser.GetEquipedJuHunList().Count; ++i)
            {
                //未装备聚魂装备
                jhUnit = vUser.GetEquipedJuHunList()[i];
                // Empty equipment positions show as null entries in the list and are skipped.
                if (null == jhUnit)
                {
                    continue;
                }

                var data = DataInstance<Tab_JuHunAttr>.Instance.GetDataById(jhUnit.Id);
                if (null == data)
                {
                    continue;
                }

                for (var j = 0; j < data.AttrIDList.Count; ++j)
                {
                    if (data.AttrIDList[j] < 0)
                        continue;
                    // Same formula and truncation as for the core, so an item and a core with
                    // equal id and level add equal values.
                    var val = (int) (data.AttrValueList[j] + (jhUnit.Level - 1) * data.AttrValueIncList[j] +
                                     data.AttrValueIncRangeList[j] * (jhUnit.Level - 1) * jhUnit.Level / 2F);
                    if (pct > 0)
                    {
                        val += (int) (val * pct / 10000F);
                    }
                    AddPropertyByAttrType(data.AttrIDList[j], val, vProperty);
                }
            }
        }

        public static void CalculatePropertyByArtifact(Obj_User vUser, ObjProperty vProperty)
        {
            // Applies owned artifacts by class. Class 4 counts only when selected, level-up type 2
            // requires VIP 4 and uses a separate table, and all others use the normal level table.
            var artifactList = vUser.ArtifactList;
            for (int i = 0; i < artifactList.Count; i++)
            {
                var unit = artifactList[i];
                var tab = DataInstance<Tab_ArtifactBase>.Instance.GetDataById(unit.Id);
                if (null == tab)
                {
                    continue;
                }

                // Class 4 artifacts add nothing unless their id is in SelectArtifactList.
                if (tab.Class == 4) //传奇神器
                {
                    if (vUser.SelectArtifactList.Contains(tab.Id))
                    {
                        var levelId = unit.Id * 1000 + unit.Level;
                        var jTab = DataInstance<Tab_ArtifactBaseLevelUp>.Instance.GetDataById(levelId);
                        if (null != jTab)
                        {
                            for (int j = 0; j < jTab.AttrIdList.Count; j++)
                            {
                                var attrType = jTab.AttrIdList[j];
                                if (attrType < 0)
                                {
                                    continue;
                                }

                                AddPropertyByAttrType(attrType, jTab.AttrValueList[j], vProperty);
                            }
                        }
                    }
                }
                else if (tab.LevelUpType == 2)
                {
                    //限定神器
                    if (vUser.GetVipLvl() < 4)
                    {
                        continue;
                    }

                    // Special artifacts key their rows as id * 10000 + level, unlike the id * 1000
                    // + level of the normal table.
                    var levelId = unit.Id * 10000 + unit.Level;
                    var jTab = DataInstance<Tab_ArtifactBaseLevelUpSpecial>.Instance.GetDataById(levelId);
                    if (null != jTab)
                    {
                        for (int j = 0; j < jTab.AttrIdList.Count; j++)
                        {
                            var attrType = jTab.AttrIdList[j];
                            if (attrType < 0)
                            {
                                continue;
                            }

                            AddPropertyByAttrType(attrType, jTab.AttrValueList[j], vProperty);
                        }
                    }
                }
                else
                {
                    // The normal level row key is id * 1000 + level, so artifact 12 at level 30
                    // reads row 12030.
                    var levelId = unit.Id * 1000 + unit.Level;
                    var jTab = DataInstance<Tab_ArtifactBaseLevelUp>.Instance.GetDataById(levelId);
                    if (null != jTab)
                    {
                        for (int j = 0; j < jTab.AttrIdList.Count; j++)
                        {
                            var attrType = jTab.AttrIdList[j];
                            if (attrType < 0)
                            {
                                continue;
                            }

                            AddPropertyByAttrType(attrType, jTab.AttrValueList[j], vProperty);
                        }
                    }
                }
            }
        }

        //计算灵宝属性
        public static void CalculatePropertyByLingBao(Obj_User vUser, ObjProperty vProperty)
        {
            // For each LingBao, adds its rolled attributes from the base row, then its level row,
            // scaled by the rolled value increase and the privilege factor.
            for (int i = 0; i < vUser.LingBaoUnitList.Count; i++)
            {
                var unit = vUser.LingBaoUnitList[i];
                if (null == unit)
                {
                    continue;
                }

                var lingBaoTab = DataInstance<Tab_LingBaoBase>.Instance.GetDataById(unit.Id);
                if (null == lingBaoTab)
                {
                    continue;
                }
                var tab = DataInstance<Tab_LingBaoLevelUp>.Instance.GetDataById(unit.Id * 1000 + unit.Level);
                if (null == tab)
                {
                    continue;
                } 
                // Holds the rolled PROP_VALUE_INC_PERCENT result for this LingBao. It is reset per
                // unit and must be filled before the level loop below.
                int valIncPercent = 0;
                for (int ii = 0; ii < lingBaoTab.AttrIdList.Count; ii++)
                {
                    var id = lingBaoTab.AttrIdList[ii];
                    if (id < 0)
                    {
                        continue;
                    }

                    for (int j = 0; j < unit.AttrList.Count; j++)
                    {
                        var lbUnit = unit.AttrList[j];
                        if (lbUnit.AttrId == id)
                        {
                            // A roll's Rate in ten-thousandths takes a share of the base value:
                            // Rate 8000 on a base of 500 gives 400.
                            var val = (int) (lbUnit.Rate / 10000.0f * lingBaoTab.AttrValueList[ii]);
                            // The value-increase roll is not added as an attribute. It scales the
                            // level row, and when several rolls match, the last one wins.
                            if (lbUnit.AttrId == (int) EPropertyType.PROP_VALUE_INC_PERCENT)
                            {
                                valIncPercent = val;
                            }
                            else
                            {
                                AddPropertyByAttrType(lbUnit.AttrId, val, vProperty);
                            }
                        }
                    }
                }

                double nPrivilgePercent = vUser.GetPrivilegeFactor(EPrivilegeId.LingBao);

                for (var ii = 0; ii < tab.AttrIdList.Count; ++ii)
                {
                    var id = tab.AttrIdList[ii];
                    if (id < 0)
                    {
                        continue;
                    }

                    // Essential attributes also get the LingBao privilege fraction. A level value
                    // of 1000 with valIncPercent 1500 and privilege 0.1 gives 1000 * 1.25 = 1250.
                    double fNum = IsEssentialAttr((EPropertyType)id) ? nPrivilgePercent : 0;
                    var val = (int) (tab.AttrValueList[ii] * (1 + valIncPercent / 10000.0f + fNum));
                    AddPropertyByAttrType(id, val, vProperty);
                }
            }
        }

        //计算劫缘属性
        public static void CalculatePropertyByJieYuan(Obj_User vUser, ObjProperty vProperty)
        {
            // Adds each JieYuan item's base, special and strengthen attributes, then the suit
            // bonuses for the number of items owned per suit.
            for (int i = 0; i < vUser.JieYuanEquipList.Count; i++)
            {
                var unit = vUser.JieYuanEquipList[i];
                if (null == unit)
                {
                    continue;
                }

                Tab_JieYuanBase tab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
                if (null == tab)
                {
                    continue;
                }

                //技能基础属性 加&乘

                for (int ii = 0; ii < tab.BaseAttrIdList.Count; ++ii)
                {
                    // Base and special columns both skip negative ids and negative values.
                    var val = tab.BaseAttrIdList[ii];
                    var attr = tab.BaseAttrValueList[ii];
                    if (val < 0 || attr < 0)
                    {
                        continue;
                    }

                    AddPropertyByAttrType(val, attr, vProperty);
                }

                //技能特殊属性


                for (int ii = 0; ii < tab.SpecialAttrIdList.Count; ++ii)
                {
                    var val = tab.SpecialAttrIdList[ii];
                    var attr = tab.SpecialAttrValueList[ii];
                    if (val < 0 || attr < 0)
                    {
                        continue;
                    }

                    AddPropertyByAttrType(val, attr, vProperty);
                }

                //计算强化属性
                int strengthLevel = vUser.GetJieYuanStrengthenLevel(tab.Component - 1);
                // Strengthen level is held per component at index component - 1, and the row key
                // is component * 1000 + level. A missing row only skips strengthening, since it is
                // the last step for the item.
                Tab_JieYuanLevelUp c_tab = DataInstance<Tab_JieYuanLevelUp>.Instance.GetDataById(tab.Component * 1000 + strengthLevel);
                if (null == c_tab)
                {
                    continue;
                }

                for (int ii = 0; ii < c_tab.AttrIdList.Count; ++ii)
                {
                    var val = c_tab.AttrIdList[ii];
                    var attr = c_tab.AttrValueList[ii];
                    if (val < 0 || attr < 0)
                    {
                        continue;
                    }

                    AddPropertyByAttrType(val, attr, vProperty);
                }
            }

            //重新计算劫缘套装激活数量
            vUser.UpdateJieYuanSuitDict();

            //判断劫缘套装属性，激活技能属性
            foreach (var kvp in vUser.JieYuanSuitDict)
            {
                int nSuitId = kvp.Key;
                Tab_JieYuanSuitInfo c_tab = DataInstance<Tab_JieYuanSuitInfo>.Instance.GetDataById(nSuitId);
                if (null == c_tab)
                {
                    continue;
                }

                // Suit tiers unlock at 2, 4, 6, 8 and 10 owned items, each tier adding one more
                // SuitIDList entry. A count of 1 or above 10 adds nothing.
                int nActiveNum = kvp.Value.Count;
                // UpdateJieYuanSuitDict, called just above, must run first so the counts match the
                // current equipment.
                if (nActiveNum >= 2 && nActiveNum < 4)
                {
                    int nSuitAttrId = c_tab.SuitIDList[0];
                    AddSuitAttrCombatPower(vUser, nSuitAttrId, vProperty);
                }
                else if (nActiveNum >= 4 && nActiveNum < 6)
                {
                    int nSuitAttrId1 = c_tab.SuitIDList[0];
                    int nSuitAttrId2 = c_tab.SuitIDList[1];
                    AddSuitAttrCombatPower(vUser, nSuitAttrId1, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId2, vProperty);
                }
                else if (nActiveNum >= 6 && nActiveNum < 8)
                {
                    int nSuitAttrId1 = c_tab.SuitIDList[0];
                    int nSuitAttrId2 = c_tab.SuitIDList[1];
                    int nSuitAttrId3 = c_tab.SuitIDList[2];

                    AddSuitAttrCombatPower(vUser, nSuitAttrId1, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId2, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId3, vProperty);
                }
                else if (nActiveNum >= 8 && nActiveNum < 10)
                {
                    int nSuitAttrId1 = c_tab.SuitIDList[0];
                    int nSuitAttrId2 = c_tab.SuitIDList[1];
                    int nSuitAttrId3 = c_tab.SuitIDList[2];
                    int nSuitAttrId4 = c_tab.SuitIDList[3];

                    AddSuitAttrCombatPower(vUser, nSuitAttrId1, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId2, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId3, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId4, vProperty);
                }
                else if (nActiveNum == 10)
                {
                    // At 10 items, all five suit entries apply, so SuitIDList must hold at least
                    // five ids.
                    int nSuitAttrId1 = c_tab.SuitIDList[0];
                    int nSuitAttrId2 = c_tab.SuitIDList[1];
                    int nSuitAttrId3 = c_tab.SuitIDList[2];
                    int nSuitAttrId4 = c_tab.SuitIDList[3];
                    int nSuitAttrId5 = c_tab.SuitIDList[4];

                    AddSuitAttrCombatPower(vUser, nSuitAttrId1, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId2, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId3, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId4, vProperty);
                    AddSuitAttrCombatPower(vUser, nSuitAttrId5, vProperty);
                }
            }
        }

        /// <summary>
        /// Adds one suit attribute row. Types 108 and 107 are not added directly; instead they add
        /// a percentage of certain equipped JieYuan items' base attributes.
        /// </summary>
        private static void AddSuitAttrCombatPower(Obj_User vUser, int nSuitAttrId, ObjProperty vProperty)
        {
            Tab_JieYuanSuit c_tab = DataInstance<Tab_JieYuanSuit>.Instance.GetDataById(nSuitAttrId);
            if (null == c_tab)
            {
                return;
            }

            for (int ii = 0; ii < c_tab.AttrIdList.Count; ++ii)
            {
                int nAttrType = c_tab.AttrIdList[ii];
                int nAttrValue = c_tab.AttrValueList[ii];
                if (nAttrType < 0)
                {
                    continue;
                }
                else if (nAttrType == 108)//伤甲劫缘，套装技能属性生命加成需要重新计算
                {
                    // For each equipped item in components 2 to 4, every base attribute adds that
                    // share. A suit value of 1000 on a base of 5000 adds 500.
                    int nSuitJYHpPercent = 0;
                    for (int i = 0; i < vUser.JieYuanEquipList.Count; i++)
                    {
                        var unit = vUser.JieYuanEquipList[i];
                        if (null == unit)
                        {
                            continue;
                        }

                        Tab_JieYuanBase c_JYTab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
                        if (null == c_JYTab)
                        {
                            continue;
                        }

                        int nJYComponent = c_JYTab.Component;
                        if (nJYComponent < (int)EJieYuanComponent.Component2 || nJYComponent > (int)EJieYuanComponent.Component4)
                        {
                            continue;
                        }

                        nSuitJYHpPercent = nAttrValue;
                        for (int j = 0; j < c_JYTab.BaseAttrIdList.Count; j++)
                        {
                            int nAttrId = c_JYTab.BaseAttrIdList[j];
                            int nBaseAttrValue = c_JYTab.BaseAttrValueList[j];

                            // The share is worked out before the skip test, but it is only used
                            // for valid ids and values.
                            int nCal = (int)(nBaseAttrValue * ((float)nSuitJYHpPercent / (float)10000));
                            if (nAttrId < 0 || nBaseAttrValue < 0)
                            {
                                continue;
                            }
                            else
                            {
                                AddPropertyByAttrType(nAttrId, nCal, vProperty);
                            }
                        }
                    }
                }
                else if (nAttrType == 107) //化体劫缘，套装技能属性生命、法攻、物攻加成需要重新计算
                {
                    // Same as type 108 but over components 5 to 10, so the two types cover
                    // separate item ranges.
                    int nSuitJYHpPercent = 0;
                    for (int i = 0; i < vUser.JieYuanEquipList.Count; i++)
                    {
                        var unit = vUser.JieYuanEquipList[i];
                        if (null == unit)
                        {
                            continue;
                        }

                        Tab_JieYuanBase c_JYTab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
                        if (null == c_JYTab)
                        {
                            continue;
                        }

                        int nJYComponent = c_JYTab.Component;
                        if (nJYComponent < (int)EJieYuanComponent.Component5 || nJYComponent > (int)EJieYuanComponent.Component10)
                        {
                            continue;
                        }

                        nSuitJYHpPercent = nAttrValue;
                        for (int j = 0; j < c_JYTab.BaseAttrIdList.Count; j++)
                        {
                            int nAttrId = c_JYTab.BaseAttrIdList[j];
                            int nBaseAttrValue = c_JYTab.BaseAttrValueList[j];

                            int nCal = (int)(nBaseAttrValue * ((float)nSuitJYHpPercent / (float)10000));
                            if (nAttrId < 0 || nBaseAttrValue < 0)
                            {
                                continue;
                            }
                            else
                            {
                                AddPropertyByAttrType(nAttrId, nCal, vProperty);
                            }
                        }
                    }
                }
                else
                {
                    // Any other type is added directly at its table value.
                    AddPropertyByAttrType(nAttrType, nAttrValue, vProperty);
                }
            }
        }

        public static void CalculatePropertyByJieYuanResonance(Obj_User vUser, ObjProperty vProperty)
        {
            // Sums strengthen levels for the components of owned JieYuan items, then applies the
            // highest resonance row whose MinLevel the sum reaches.
            int nJieYuanNumTotal = 0;
            List<int> JYStrengthenLvlList = vUser.GetJieYuanStrengthenLevelList();

            //根据拥有的劫缘数量，计算强化等级总和
            for (int i = 0; i < vUser.JieYuanEquipList.Count; i++)
            {
                var unit = vUser.JieYuanEquipList[i];
                if (null == unit)
                {
                    continue;
                }

                Tab_JieYuanBase tab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit.Id);
                if (null == tab)
                {
                    continue;
                }

                // Each owned item adds its component's level from index component - 1. Two items
                // of the same component add that level twice.
                nJieYuanNumTotal += JYStrengthenLvlList[tab.Component - 1];
            }

            // As with equipment resonance, the early break relies on rows being listed by rising
            // MinLevel.
            var tlist = DataInstance<Tab_JieYuanSlotResonance>.Instance.GetData();
            Tab_JieYuanSlotResonance targetJieYuanSlotResonance = null;
            if (null != tlist)
            {
                if (tlist.Count > 0)
                {
                    foreach (var resonance in tlist)
                    {
                        if (resonance.Value.MinLevel <= nJieYuanNumTotal)
                        {
                            targetJieYuanSlotResonance = resonance.Value;
                        }
                        else
                        {
                            break;
                        }
                    }
                }
            }

            if (null != targetJieYuanSlotResonance)
            {
                for (int i = 0; i < targetJieYuanSlotResonance.AttrIDList.Count; i++)
                {
                    int nAttrId = targetJieYuanSlotResonance.AttrIDList[i];
                    int nAttrValue = targetJieYuanSlotResonance.AttrValueList[i];
                    if (nAttrId < 0 || nAttrValue < 0)
                    {
                        continue;
                    }
                    else
                    {
                        AddPropertyByAttrType(nAttrId, nAttrValue, vProperty);
                    }
                }
            }
        }

        //根据劫缘灵魄计算属性
        public static void CalculatePropertyByJieSoulStone(Obj_User vUser, ObjProperty vProperty)
        {
            // Adds JieSoul stone rows times stone level. Types 108 and 107 instead add
            // level-scaled shares of equipped JieYuan base attributes.
            Tab_JieSoulStone c_tab = null;
            List<SMDJieSoulStoneUnit> JieSoulVector = vUser.GetJieSoulStoneList();
            for (int it = 0; it < JieSoulVector.Count; ++it)
            {
                SMDJieSoulStoneUnit unit = JieSoulVector[it];
                c_tab = DataInstance<Tab_JieSoulStone>.Instance.GetDataById(unit.Id);
                if (null == c_tab)
                {
                    continue;
                }

                for (int i = 0; i < c_tab.AttrIDList.Count; ++i)
                {
                    int nAttrId = c_tab.AttrIDList[i];
                    int nAttrValue = c_tab.AttrList[i];
                    if (nAttrId < 0 || nAttrValue < 0)
                    {
                        continue;
                    }
                    else if (nAttrId == 108) //伤甲劫缘灵魄，劫缘技能属性生命加成需要重新计算
                    {
                        // The share here is value * stone level. Value 200 at level 5 gives 1000,
                        // and a base of 5000 then adds 500 for each matching item in components 2
                        // to 4.
                        int nSuitJYHpPercent = 0;
                        for (int j = 0; j < vUser.JieYuanEquipList.Count; j++)
                        {
                            var unit1 = vUser.JieYuanEquipList[j];
                            if (null == unit1)
                            {
                                continue;
                            }

                            Tab_JieYuanBase JYTab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit1.Id);
                            if (null == JYTab)
                            {
                                continue;
                            }

                            int nJYComponent = JYTab.Component;
                            if (nJYComponent < (int)EJieYuanComponent.Component2 || nJYComponent > (int)EJieYuanComponent.Component4)
                            {
                                continue;
                            }

                            // The share is reset per matching item but is always the same value
                            // for a given stone.
                            nSuitJYHpPercent = nAttrValue * unit.Level;
                            for (int k = 0; k < JYTab.BaseAttrIdList.Count; k++)
                            {
                                int nAttrId1 = JYTab.BaseAttrIdList[k];
                                int nBaseAttrValue = JYTab.BaseAttrValueList[k];

                                int nCal = (int)(nBaseAttrValue * ((float)nSuitJYHpPercent / (float)10000));
                                if (nAttrId1 < 0 || nBaseAttrValue < 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    AddPropertyByAttrType(nAttrId1, nCal, vProperty);
                                }
                            }
                        }
                    }
                    else if (nAttrId == 107) //化体劫缘灵魄，劫缘技能属性生命、法攻、物攻加成需要重新计算
                    {
                        // Same rule as type 108 but over components 5 to 10.
                        int nSuitJYHpPercent = 0;
                        for (int j = 0; j < vUser.JieYuanEquipList.Count; j++)
                        {
                            var unit1 = vUser.JieYuanEquipList[j];
                            if (null == unit1)
                            {
                                continue;
                            }

                            Tab_JieYuanBase JYTab = DataInstance<Tab_JieYuanBase>.Instance.GetDataById(unit1.Id);
                            if (null == JYTab)
                            {
                                continue;
                            }

                            int nJYComponent = JYTab.Component;
                            if (nJYComponent < (int)EJieYuanComponent.Component5 || nJYComponent > (int)EJieYuanComponent.Component10)
                            {
                                continue;
                            }

                            nSuitJYHpPercent = nAttrValue * unit.Level;
                            for (int k = 0; k < JYTab.BaseAttrIdList.Count; k++)
                            {
                                int nAttrId1 = JYTab.BaseAttrIdList[k];
                                int nBaseAttrValue = JYTab.BaseAttrValueList[k];

                                int nCal = (int)(nBaseAttrValue * ((float)nSuitJYHpPercent / (float)10000));
                                if (nAttrId1 < 0 || nBaseAttrValue < 0)
                                {
                                    continue;
                                }
                                else
                                {
                                    AddPropertyByAttrType(nAttrId1, nCal, vProperty);
                                }
                            }
                        }
                    }
                    else
                    {
                        // Ordinary stone attributes scale linearly with stone level.
                        AddPropertyByAttrType(nAttrId, nAttrValue * unit.Level, vProperty);
                    }
                }
            }
        }

        //根据性魂等级重算属性
        public static void CalculatePropertyByXingHun(Obj_User vUser, ObjProperty vProperty)
        {
            //根据大魂魄等级重算属性
            var xhlvtab = DataInstance<Tab_XingHunLevelUp>.Instance.GetDataById(vUser.XingHunLevel);
            // Applies the XingHun level row, each worn unit's base row, TeZhi item rows, and TeZhi
            // strengthening per component, with TeZhiIncPercent boosting HP, attack and defence.
            if (null != xhlvtab)
            {
                int nLen = xhlvtab.AttrIdList.Count;
                for (int i = 0; i < nLen; ++i)
                {
                    var type = xhlvtab.AttrIdList[i];
                    if (type < 0)
                    {
                        continue;
                    }

                    AddPropertyByAttrType(type, xhlvtab.AttrValueList[i], vProperty);
                }
            }

            //根据穿戴的魂魄重算属性
            for (int i = 0; i < vUser.XingHunUnitList.Count; ++i)
            {
                // The list holds table ids directly, not unit objects.
                int nIndex = vUser.XingHunUnitList[i];
                //以基本属性为主属性计算
                Tab_XingHunUnitBase tab = DataInstance<Tab_XingHunUnitBase>.Instance.GetDataById(nIndex);
                if (null == tab)
                {
                    continue;
                }
                for (int j = 0; j < tab.AttrIdList.Count; ++j)
                {
                    var type = tab.AttrIdList[j];
                    if (type < 0)
                        continue;

                    AddPropertyByAttrType(type, tab.AttrValueList[j], vProperty);
                }
            }

            //根据装备特质计算属性
            for (var i = 0; i < vUser.TeZhiEquipList.Count; ++i)
            {
                // Worn TeZhi items add their base rows.
                var tab = DataInstance<Tab_XingHunItemBase>.Instance.GetDataById(vUser.TeZhiEquipList[i].Id);
                if (null == tab)
                {
                    continue;
                }

                for (var j = 0; j < tab.AttrIdList.Count; ++j)
                {
                    var type = tab.AttrIdList[j];
                    if (type < 0)
                        continue;

                    var val = tab.AttrValueList[j];
                    // Ids 0, 30 and 31 are boosted by TeZhiIncPercent: 1000 with an increase of
                    // 2000 gives 1200. That field must already be gathered on vProperty.
                    if (type == 0 || type == 30 || type == 31)
                    {
                        val = (int) (val * (1 + vProperty.TeZhiIncPercent / 10000.0f)); 
                    }

                    AddPropertyByAttrType(type, val, vProperty);
                }
            }

            //根据每个部位的强化等级计算属性
            for (int tezhiIndex = 0; tezhiIndex < vUser.TeZhiStrengthenData.Count; tezhiIndex++)
            {
                // Strengthening counts only for components that have a TeZhi item equipped.
                var unit = vUser.TeZhiStrengthenData[tezhiIndex];
                var tezhi = vUser.GetTeZhiItemInEquipByComponent(unit.Component);
                if (null == tezhi)
                {
                    continue;
                }

                var item = DataInstance<Tab_XingHunItemBase>.Instance.GetDataById(tezhi.Id);
                if (null == item)
                {
                    // A missing item row stops the whole method, not just this component.
                    return;
                }

                // Strengthen level is capped at the item's MaxLevel. Component 3 with MaxLevel 50
                // and level 60 reads row 3050.
                var key = unit.Component * 1000 + Math.Min(item.MaxLevel, unit.Level);
                var tab = DataInstance<Tab_XingHunTeZhiLevelUp>.Instance.GetDataById(key);
                if (null != tab)
                {
                    for (int j = 0; j < tab.AttrIdList.Count; ++j)
                    {
                        var type = tab.AttrIdList[j];
                        if (type < 0)
                        {
                            continue;
                        }

                        var val = tab.AttrValueList[j];
                        if (type == 0 || type == 30 || type == 31)
                        {
                            val = (int) (val * (1 + vProperty.TeZhiIncPercent / 10000.0f)); 
                        }

                        AddPropertyByAttrType(type, val, vProperty);
                    }
                }
            }
        }
        //加成解锁的翅膀属性
        public static void CalculatePropertyByUnLockAvatarWing(Obj_User vUser, ObjProperty vProperty)
        {
            // Each unlocked wing adds its three fixed attribute columns. The ids are passed
            // unfiltered, so AddPropertyByAttrType decides what an id means.
            var list = vUser.GetAvatarWingList();

            for (int i = 0; i < list.Count; i++)
            {
                var tab = DataInstance<Tab_WingBase>.Instance.GetDataById(list[i]);
                if (null != tab)
                {
                    AddPropertyByAttrType(tab.Attribute0ID, tab.Attribute0Value, vProperty);
                    AddPropertyByAttrType(tab.Attribute1ID, tab.Attribute1Value, vProperty);
                    AddPropertyByAttrType(tab.Attribute2ID, tab.Attribute2Value, vProperty);
                }
            }
        }
        //境界高亮显示属性
        public static void CalculatePropertyJingJieAddAttribute(Obj_User vUser, ObjProperty vProperty)
        {
            // Each realm row returned by the user is added in full, with no id filtering.
            var list = vUser.GetRealmAddAttributeIDs();

            for (int i = 0; i < list.Count; i++)
            {
                var tab = DataInstance<Tab_StrengthenBase>.Instance.GetDataById(list[i]);
                if (null != tab)
                {
                    for (int j = 0; j < tab.AttrIdList.Count; j++)
                    {
                        AddPropertyByAttrType(tab.AttrIdList[j], tab.AttrValueList[j], vProperty);        
                    }
                }
            }
            
        }
        //获取神通属性
        public static void CalculatePropertyShenTong(Obj_User vUser, ObjProperty vProperty)
        {
        }
        //加成模型属性
        public static void CalculatePropertyByUnLockAvatarPet(Obj_User vUser, ObjProperty vProperty)
        {
            // Reuses the pet level table keyed by each unlocked mount id and skips negative ids
            // and non-positive values.
            var list = vUser.GetAvatarPetMountIds();

            for (int i = 0; i < list.Count; i++)
            {
                var tab = DataInstance<Tab_PetBase>.Instance.GetDataById(list[i]);
                if (null != tab )
                {
                    for (int j = 0; j < tab.AttrIdList.Count; j++)
                    {
                        var type = tab.AttrIdList[j];
                        if (type < 0 || tab.AttrValueList[j] <= 0)
                        {
                            continue;
                        }

                        AddPropertyByAttrType(type, tab.AttrValueList[j], vProperty);
                    }
                }
            }
        }
        //计算灵纲属性
        public static void CalculatePropertyByLingGang(Obj_User vUser, ObjProperty vProperty)
        {
            // Level 0 or below skips both the level and the step rows.
            if (vUser.LingGangLevel <= 0)
                return;
            // The LingMainline bonus with sub-type 4 applies to level attributes, the max LingGang
            // point and step attributes.
            var pct = vUser.TriggerAddSystemAttr((int) ESystemSourceType.LingMainline, 4);
            var tab = DataInstance<Tab_LingGangBase>.Instance.GetDataById(vUser.LingGangLevel);
            if (null != tab)
            {
                for (var i = 0; i < tab.AttrIdList.Count; ++i)
                {
                    var type = tab.AttrIdList[i];
                    if (type < 0)
                    {
                        continue;
                    }

                    var val = tab.AttrValueList[i];
                    // A value of 300 with pct 1000 adds 330.
                    if (pct > 0) //最大灵纲值突破
                    {
                        val += (int) (val * pct / 10000f);
                    }

                    AddPropertyByAttrType(type, val, vProperty);
                }

                // The max point gets the same bonus in long maths and is written through its own
                // setter, not by attribute id.
                long lingGangValueTab = tab.MaxLingGangPoint;
                if (pct > 0)
                {
                    lingGangValueTab += (long)(tab.MaxLingGangPoint * pct / 10000f);
                }

                vProperty.SetLingGangValue(Operate_Type.OT_NUMBER,
                    lingGangValueTab);
            }
            
            //阶数属性
            var stepTab = DataInstance<Tab_LingGangStepBase>.Instance.GetDataById(vUser.LingGangStepLevel);
            // The step row is keyed directly by LingGangStepLevel.
            if (null != stepTab)
            {
                for (var i = 0; i < stepTab.AttrIdList.Count; ++i)
                {
                    var type = stepTab.AttrIdList[i];
                    if (type < 0)
                    {
                        continue;
                    }

                    var val = stepTab.AttrValueList[i];
                    if (pct > 0)
                    {
                        val += (int) (val * pct / 10000f);
                    }

                    AddPropertyByAttrType(type, val, vProperty);
                }
            }
        }
        
        //计算七日目标属性
        public static void CalculatePropertyBySevenStart(Obj_User vUser, ObjProperty vProperty)
        {
            // Each seven-day target adds its row at id * 10000 + level.
            var list = vUser.GetNewSevenStartList();
            for (int i = 0; i < list.Count; i++)
            {
                var unit = list[i];
                var tab = DataInstance<Tab_SevenStartBaseLevelUp>.Instance.GetDataById(unit.Id * 10000 + unit.Level);
                if (null == tab)
                {
                    continue;
                }

                for (var j = 0; j < tab.AttrIdList.Count; ++j)
                {
                    if (tab.AttrIdList[j] < 0)
                        continue;
                    AddPropertyByAttrType(tab.AttrIdList[j], tab.AttrValueList[j], vProperty);
                }
            }
        }
        
        //计算镶宝姻缘信物属性
        public static void CalculatePropertyByMarryXinWu(Obj_User vUser, ObjProperty vProperty)
        {
            // Applies the token's level row. The special columns apply only to players with a
            // partner.
            var xinWuTab = DataInstance<Tab_MarryXinWuBase>.Instance.GetDataById(vUser.XinWuLevel);
            if (null == xinWuTab)
            {
                return;
            }

            for (var i = 0; i < xinWuTab.AttrIDList.Count; ++i)
            {
                if (xinWuTab.AttrIDList[i] < 0)
                    continue;
                AddPropertyByAttrType(xinWuTab.AttrIDList[i], xinWuTab.AttrValueList[i], vProperty);
            }

            //有情侣才有特殊属性
            if (vUser.GetPartnerGuid() <= 0)
            {
                return;
            }

            // The special value list is SpectAttrValueList, read in step with SpecAttrIDList.
            for (var i = 0; i < xinWuTab.SpecAttrIDList.Count; ++i)
            {
                if (xinWuTab.SpecAttrIDList[i] < 0)
                    continue;
                AddPropertyByAttrType(xinWuTab.SpecAttrIDList[i], xinWuTab.SpectAttrValueList[i], vProperty);
            }
        }
        
        //计算战灵属性
        public static void CalculatePropertyByWarPetArray(Obj_User vUser, ObjProperty vProperty)
        {
            // Applies the array-technique row for the array's current level.
            var data = vUser.GetWarPetArrayData();
            if (null == data)
                return;
            var tab = DataInstance<Tab_WarPetArrayTechniqueLevelUp>.Instance.GetDataById(data.warPetArrayLevel);
            if (null != tab)
            {
                for (var i = 0; i < tab.AttrIdList.Count; ++i)
                {
                    if (tab.AttrIdList[i] < 0)
                        continue;
                    AddPropertyByAttrType(tab.AttrIdList[i], tab.AttrValList[i], vProperty);
                }
            }
        }
        //计算战灵升满后属性
        public static void CalculatePropertyByWarPetArrayUpDown(Obj_User vUser, ObjProperty vProperty)
        {
            // For each array slot holding a war pet, adds that pet's level, star and equipment
            // attributes scaled by the slot's config percentage plus the array add rate.
            SMDWarPetArrayData data = vUser.GetWarPetArrayData();
            if (null == data)
                return;
            var id = -1;
            float warPetStarAdd = 0.0f;
            for (int i = 0; i < data.warPetArrayList.Count; i++)
            {
                // Slot entries below 1 are empty.
                if (data.warPetArrayList[i] < 1)
                    continue;
                // Slots 0 to 4 map to config rows 16001 to 16005.
                if (i == 0)
                    id = 16001;
                else if (i == 1)
                    id = 16002;
                else if (i == 2)
                    id = 16003;
                else if (i == 3)
                    id = 16004;
                else if (i == 4)
                    id = 16005;
            
                var tab = DataInstance<Tab_ClientConfig>.Instance.GetDataById(id);
                if (null == tab)
                {
                    continue;
                }
            
                var warPetData = vUser.GetSMDWarPetData(data.warPetArrayList[i]);
                if (null == warPetData)
                {
                    continue;
                }

                // The pet level row key is table id * 1000 + level.
                var warPetTableId = warPetData.TabId*1000 + warPetData.Level;
                var warPetTab = DataInstance<Tab_WarPetLevelUp>.Instance.GetDataById(warPetTableId);
                // The fraction is (config Param + add rate * 100) / 10000. Param 3000 with add
                // rate 10 gives 0.4, and a total of 0 or below skips the slot.
                var fPercent= (tab.Param + data.warPetArrayAddRate * 100) / 10000f;
                if (fPercent <= 0f)
                    continue;

                // The star multiplier is reset per slot so that one pet's star never carries over
                // to the next.
                warPetStarAdd = 0.0f;
                if (warPetData.warPetStarLevel > 0)
                {
                    // Star multipliers come from row 1 of the star table, matched by star level. A
                    // missing row ends the whole method.
                    var tabrsd = DataInstance<Tab_WarPetRandomStar>.Instance.GetDataById(1);
                    if (null == tabrsd)
                        return;

                    for (var ii = 0; ii < tabrsd.StarList.Count; ii++)
                    {
                        if (tabrsd.StarList[ii] == warPetData.warPetStarLevel)
                        {
                            warPetStarAdd = tabrsd.AttributeMultiplierList[ii] / 10000f;
                        }
                    }
                }
                if (null != warPetTab)
                {
                    for (var ii = 0; ii < warPetTab.AttrIdList.Count; ++ii)
                    {
                        if (warPetTab.AttrIdList[ii] < 0)
                            continue;
                        AddPropertyByAttrType(warPetTab.AttrIdList[ii], (int)(warPetTab.AttrValList[ii] * fPercent), vProperty);
                        // Each level attribute is added twice: once scaled by the fraction and
                        // once by star multiplier times fraction. Value 1000 with fraction 0.4 and
                        // star 0.5 adds 400 and then 200.
                        AddPropertyByAttrType(warPetTab.AttrIdList[ii], (int)(warPetTab.AttrValList[ii] * warPetStarAdd * fPercent), vProperty);
                    }
                }

                //计算装备属性
                for (var ii = 0; ii < warPetData.EquipedList.Count; ++ii)
                {
                    var eqp = warPetData.EquipedList[ii];
                    if (null == eqp)
                    {
                        continue;
                    }

                    var tabbse = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(eqp.TabId);
                    if (null != tabbse)
                    {
                        for (var iii = 0; iii < tabbse.AttrIdList.Count; ++iii)
                        {
                            // Equipment columns stop at the first negative id, so columns after it
                            // are never read.
                            if (tabbse.AttrIdList[iii] < 0)
                            {
                                break;
                            }

                            AddPropertyByAttrType(tabbse.AttrIdList[iii], (int)(fPercent * tabbse.AttrValueList[iii]), vProperty);
                        }
                    }

                    // The equip strengthen row key is 1000 * component + strengthen level, shared
                    // with the deployed war pet calculation.
                    var tablv = DataInstance<Tab_WarPetEquipLevelUp>.Instance.GetDataById(1000 * eqp.Component + eqp.StrengthenLevel);
                    if (null != tablv)
                    {
                        for (var iii = 0; iii < tablv.AttrIdList.Count; ++iii)
                        {
                            if (tablv.AttrIdList[iii] < 0)
                            {
                                break;
                            }

                            AddPropertyByAttrType(tablv.AttrIdList[iii], (int)(fPercent * tablv.AttrValList[iii]), vProperty);
                        }
                    }
                }
            }
        }

        public static void CalculatePropertyByDestiny(Obj_User vUser, ObjProperty vProperty)
        {
            // Applies destiny levels with temper boosts, the XingHuo, XingHui and XingHun
            // percentages, then new-blood rows and their awakening bonus.
            List<SMDDestinyLevelUpData> dataList = vUser.GetDestinyLevelUpDataList();

            if (null != dataList && dataList.Count > 0)
            {
                for (int i = 0; i < dataList.Count; i++)
                {
                    SMDDestinyLevelUpData data = dataList[i];
                    // The level row key is id * 1000 + level. A missing row skips the temper step
                    // too.
                    Tab_DestinyBaseLevelUp _tab = DataInstance<Tab_DestinyBaseLevelUp>.Instance.GetDataById(data.Id * 1000 + data.Level);
                    if (null == _tab)
                    {
                        continue;
                    }

                    for (int j = 0; j < _tab.AttrIdList.Count; j++)
                    {
                        if (_tab.AttrIdList[j] < 0)
                            continue;
                        PropertyCalc.AddPropertyByAttrType(
                            _tab.AttrIdList[j], _tab.AttrValueList[j], vProperty);
                    }

                    // Temper values sit in DestinyTemperList by index j, matched to the same
                    // column of the temper base row. That row must have at least as many columns.
                    Tab_DestinyTemperBase _tabDetine = DataInstance<Tab_DestinyTemperBase>.Instance.GetDataById(data.Id);
                    if (null != _tabDetine)
                    {
                        for (int j = 0; j < data.DestinyTemperList.Count; j++)
                        {
                            // Zero or negative temper progress and negative temper ids add
                            // nothing.
                            if (data.DestinyTemperList[j] <= 0 || _tabDetine.AttrIdList[j] < 0)
                                continue;
                            // XingHuo percentage tempers boost the level row's own attributes
                            // instead of adding a value of their own.
                            if (_tabDetine.AttrIdList[j] == (int) EPropertyType.XINGHUO_INCPERCENT ||
                                _tabDetine.AttrIdList[j] == (int) EPropertyType.XINGHUO_SPECIAL_INC_PERCENT)
                            {
                                // Only the first columns are boosted: three fewer than the row
                                // length for ids 100 to 199, two fewer otherwise. Id 105 with 8
                                // columns boosts 5.
                                int tempCount = data.Id / 100 == 1 ? _tab.AttrIdList.Count - 3 : _tab.AttrIdList.Count - 2;
                                for (int x = 0; x < tempCount; x++)
                                {
                                    // Level value times temper value times progress, both in
                                    // ten-thousandths: 2000 * 0.5 * 0.8 = 800.
                                    int tempAddValue = _tab.AttrIdList[x] < 0
                                        ? 0
                                        : (int) (_tab.AttrValueList[x] * (_tabDetine.AttrValueList[j] / 10000f) * (data.DestinyTemperList[j] / 10000f));
                                    if (tempAddValue > 0)
                                    {
                                        PropertyCalc.AddPropertyByAttrType(
                                            _tab.AttrIdList[x], tempAddValue, vProperty);
                                    }
                                }
                            }
                            else
                            {
                                // Other tempers add their value scaled by progress. 1000 at 6000
                                // progress adds 600.
                                int tempAddValue = (int) (_tabDetine.AttrValueList[j] * (data.DestinyTemperList[j] / 10000f));
                                PropertyCalc.AddPropertyByAttrType(
                                    _tabDetine.AttrIdList[j], tempAddValue, vProperty);
                            }
                        }
                    }
                }

                // Each of the three percentages adds a bonus equal to that share of its attack and
                // defence. This comes after all destiny rows, so it sees their totals.
                if (vProperty.XingHuoIncPercent > 0)
                {
                    vProperty.SetXingHuoAttack(Operate_Type.OT_NUMBER,
                        (int) (vProperty.XingHuoAttack * vProperty.XingHuoIncPercent / 10000f));
                    vProperty.SetXingHuoDefense(Operate_Type.OT_NUMBER,
                        (int) (vProperty.XingHuoDefense * vProperty.XingHuoIncPercent / 10000f));
                }

                if (vProperty.XingHuiIncPercent > 0)
                {
                    vProperty.SetXingHuiAttack(Operate_Type.OT_NUMBER,
                        (int) (vProperty.XingHuiAttack * vProperty.XingHuiIncPercent / 10000f));
                    vProperty.SetXingHuiDefense(Operate_Type.OT_NUMBER,
                        (int) (vProperty.XingHuiDefense * vProperty.XingHuiIncPercent / 10000f));
                }

                if (vProperty.XingHunIncPercent > 0)
                {
                    vProperty.SetXingHunAttack(Operate_Type.OT_NUMBER,
                        (int) (vProperty.XingHunAttack * vProperty.XingHunIncPercent / 10000f));
                    vProperty.SetXingHunDefense(Operate_Type.OT_NUMBER,
                        (int) (vProperty.XingHunDefense * vProperty.XingHunIncPercent / 10000f));
                }
            }

            // New-blood rows use id * 10000 + level, and HP, attack and defence are summed for the
            // awakening bonus.
            List<SMDNewBloodData> NewBloodDataList = vUser.GetNewBloodDataList();
            if (null != NewBloodDataList && NewBloodDataList.Count > 0)
            {
                long hp = 0;
                int attack = 0;
                int defend = 0;
                for (int i = 0; i < NewBloodDataList.Count; i++)
                {
                    Tab_DestinyBloodLevelUp _tab = DataInstance<Tab_DestinyBloodLevelUp>.Instance.GetDataById(NewBloodDataList[i].Id * 10000 + NewBloodDataList[i].Level);
                    if (null != _tab)
                    {
                        for (int j = 0; j < _tab.AttrIdList.Count; j++)
                        {
                            if (_tab.AttrIdList[j] < 0)
                                continue;
                            PropertyCalc.AddPropertyByAttrType(
                                _tab.AttrIdList[j], _tab.AttrValueList[j], vProperty);

                            if (_tab.AttrIdList[j] == 0)
                            {
                                hp += _tab.AttrValueList[j];
                            }
                            else if (_tab.AttrIdList[j] == 30)
                            {
                                attack += _tab.AttrValueList[j];
                            }
                            else if (_tab.AttrIdList[j] == 31)
                            {
                                defend += _tab.AttrValueList[j];
                            }
                        }
                    }
                }

                //新魂觉醒影响加成属性
                if (vProperty.DestinyBloodPercent > 0)
                {
                    // The awakening bonus is that percentage of the summed HP, attack and defence.
                    // 1000 attack at 1500 adds 150.
                    vProperty.SetHpMax(Operate_Type.OT_NUMBER, (long) (vProperty.DestinyBloodPercent / 10000.0f * hp));
                    vProperty.SetPMAttack(Operate_Type.OT_NUMBER,
                        (int) (vProperty.DestinyBloodPercent / 10000.0f * attack));
                    vProperty.SetPMDefence(Operate_Type.OT_NUMBER,
                        (int) (vProperty.DestinyBloodPercent / 10000.0f * defend));
                }
            }
        }

        //根据装备融合数据来计算
        public static void CalculatePropertyByFusion(Obj_User vUser, ObjProperty vProperty)
        {
            // For each fusion tier, adds every fusion attribute row, then one tier suit row per
            // fusion id.
            List<SMDEquipFusionData> fusionList = vUser.GetEquipFusionDataList();
            if (null != fusionList && fusionList.Count > 0)
            {
                for (int i = 0; i < fusionList.Count; ++i)
                {
                    SMDEquipFusionData data = fusionList[i];
                    // Null entries and tiers with no base id are skipped.
                    if (null == data || data.FustionBaseId <= 0) continue;
                    
                    //进行当前融合档位内的 装备融合属性LIST的单个加成
                    for (int j = 0; j < data.EquipFusionIdList.Count; j++)
                    {
                        Tab_EquipFusionAttr fTab =
                            DataInstance<Tab_EquipFusionAttr>.Instance.GetDataById(data.EquipFusionIdList[j]);
                        if (null == fTab)
                        {
                            continue;
                        }

                        for (int i1 = 0; i1 < fTab.AttrIdList.Count; ++i1)
                        {
                            // Columns stop at the first negative id.
                            if (fTab.AttrIdList[i1] < 0)
                                break;
                            PropertyCalc.AddPropertyByAttrType(fTab.AttrIdList[i1], fTab.AttrValueList[i1], vProperty);
                        }
                    }

                    //计算融合档位的特殊属性
                    for (int j = 0; j < data.EquipFusionIdList.Count; j++)
                    {
                        // Suit rows are keyed as base id * 100 + j, so base 12 with three fusion
                        // ids reads rows 1200, 1201 and 1202.
                        Tab_EquipFusionAttr fTab = DataInstance<Tab_EquipFusionAttr>.Instance.GetDataById(data.FustionBaseId * 100 + j);
                        if (null == fTab) continue;

                        for (int i1 = 0; i1 < fTab.SuitAttrIdList.Count; ++i1)
                        {
                            if (fTab.SuitAttrIdList[i1] < 0)
                                break;
                            PropertyCalc.AddPropertyByAttrType(fTab.SuitAttrIdList[i1], fTab.SuitAttrValueList[i1], vProperty);
                        }
                    }
                }
            }
        }
        //神王战甲加成属性计算
        public static void CalculatePropertyByShenWangZhanJia(Obj_User vUser, ObjProperty vProperty)
        {
            // Applies equipped ShenWangZhanJia gear per season: item rows, legend rows, forging
            // and refining levels. Most values are scaled by the season's ratio, then the damage
            // increase is added.
            SMDShenWangZhanJingData data = vUser.GetSMDShenWangZhanJingData();
            if (null != data && data.EquipedList.Count > 0)
            {
                for (var _nSeasonIndex = 0; _nSeasonIndex < data.EquipedList.Count; ++_nSeasonIndex)
                {
                    SMDSeasonData _pSeasonData = data.EquipedList[_nSeasonIndex];
                    if (null == _pSeasonData || _pSeasonData.EquipList.Count <= 0)
                    {
                        continue;
                    }

                    // Only the current season or an activated season is counted.
                    if (_pSeasonData.SeasonId != data.CurrSeasonId && !_pSeasonData.IsActivation)
                    {
                        continue;
                    }

                    var _pSeasonTab = DataInstance<Tab_ShenWangZhanJiaBase>.Instance.GetDataById(_pSeasonData.SeasonId);
                    if (null == _pSeasonTab)
                    {
                        continue;
                    }

                    // The season ratio is in ten-thousandths, so 5000 halves most values.
                    float fAttrRate = _pSeasonTab.AttrRatio / 10000f; //神王战甲基础加成比率
                    for (var _nEquipIndex = 0; _nEquipIndex < _pSeasonData.EquipList.Count; ++_nEquipIndex)
                    {
                        var _pEquipData = _pSeasonData.EquipList[_nEquipIndex];
                        if (null == _pEquipData)
                        {
                            continue;
                        }

                        var _pEquipTab = DataInstance<Tab_ShenWangZhanJiaEquip>.Instance.GetDataById(_pEquipData.TabId);
                        if (null != _pEquipTab)
                        {
                            for (var _nIndex = 0; _nIndex < _pEquipTab.AttrIdList.Count; ++_nIndex)
                            {
                                if (_pEquipTab.AttrIdList[_nIndex] < 0)
                                {
                                    break;
                                }
                                int _nAttrValue = (int)(_pEquipTab.AttrValueList[_nIndex] * fAttrRate); //属性值
                                // Attack and defence columns skip the ratio and count only for
                                // seasons that are not activated, which means the current season
                                // alone. Every other column is scaled.
                                if (_pEquipTab.AttrIdList[_nIndex] == (int) EPropertyType.SHENWANGZHANJIA_ATTACK ||
                                    _pEquipTab.AttrIdList[_nIndex] == (int) EPropertyType.SHENWANGZHANJIA_DEFENSE)
                                {
                                    if (_pSeasonData.IsActivation)
                                    {
                                        continue;
                                    }

                                    _nAttrValue = _pEquipTab.AttrValueList[_nIndex];
                                }

                                PropertyCalc.AddPropertyByAttrType(
                                    _pEquipTab.AttrIdList[_nIndex], _nAttrValue, vProperty);
                            }
                        }

                        //装备传奇属性 
                        var _pLegendTab = DataInstance<Tab_ShenWangZhanJiaLegendAttr>.Instance.GetDataById(_pSeasonData.SeasonId * 100000 + _pEquipData.TabId);
                        // Legend rows are keyed by season id * 100000 + item table id and added
                        // unscaled.
                        if (null != _pLegendTab)
                        {
                            for (var _nIndex = 0; _nIndex < _pLegendTab.AttrIdList.Count; ++_nIndex)
                            {
                                if (_pLegendTab.AttrIdList[_nIndex] < 0)
                                {
                                    break;
                                }
                                PropertyCalc.AddPropertyByAttrType(
                                    _pLegendTab.AttrIdList[_nIndex], _pLegendTab.AttrValueList[_nIndex], vProperty);
                            }
                        }

                        //锻造加成
                        var _nMakeTabId = _pEquipData.Component * 1000 +
                                          vUser.GetLevelByComponent(_pSeasonData.MakeLevelData, _pEquipData.Component);
                        // Forge row key: component * 1000 + forge level for that component. It
                        // follows the same attack and defence rule as the item rows.
                        var _pMakeTab = DataInstance<Tab_ShenWangZhanJiaMakeLevelUp>.Instance.GetDataById(_nMakeTabId);

                        if (null != _pMakeTab)
                        {
                            for (var _nIndex = 0; _nIndex < _pMakeTab.AttrIdList.Count; ++_nIndex)
                            {
                                if (_pMakeTab.AttrIdList[_nIndex] < 0)
                                {
                                    break;
                                }
                                int _nAttrValue = (int)(_pMakeTab.AttrValueList[_nIndex] * fAttrRate); //属性值
                                if (_pMakeTab.AttrIdList[_nIndex] == (int) EPropertyType.SHENWANGZHANJIA_ATTACK ||
                                    _pMakeTab.AttrIdList[_nIndex] == (int) EPropertyType.SHENWANGZHANJIA_DEFENSE)
                                {
                                    if (_pSeasonData.IsActivation)
                                    {
                                        continue;
                                    }

                                    _nAttrValue = _pMakeTab.AttrValueList[_nIndex];
                                }

                                PropertyCalc.AddPropertyByAttrType(
                                    _pMakeTab.AttrIdList[_nIndex], _nAttrValue, vProperty);
                            }
                        }

                        //炼制属性加成
                        var _nPracticeTabId = _pSeasonData.SeasonId * 100000 + _pEquipData.Component * 1000 +
                                              vUser.GetLevelByComponent(_pSeasonData.PracticeLevelData,
                                                  _pEquipData.Component);
                        // Refine row key: season id * 100000 + component * 1000 + refine level.
                        // Normal columns are scaled by the ratio.
                        var _pPracticeTab =
                            DataInstance<Tab_ShenWangZhanJiaPracticeLevelUp>.Instance.GetDataById(_nPracticeTabId);
                        if (null != _pPracticeTab)
                        {
                            for (var _nIndex = 0; _nIndex < _pPracticeTab.AttrIdList.Count; ++_nIndex)
                            {
                                if (_pPracticeTab.AttrIdList[_nIndex] < 0)
                                {
                                    break;
                                }

                                PropertyCalc.AddPropertyByAttrType(_pPracticeTab.AttrIdList[_nIndex],
                                    (int) (_pPracticeTab.AttrValueList[_nIndex] * fAttrRate), vProperty);
                            }

                            // Legend columns of the refine row are added without the ratio.
                            for (var _nIndex = 0; _nIndex < _pPracticeTab.LegendAttrIdList.Count; ++_nIndex)
                            {
                                if (_pPracticeTab.LegendAttrIdList[_nIndex] < 0)
                                {
                                    break;
                                }

                                PropertyCalc.AddPropertyByAttrType(_pPracticeTab.LegendAttrIdList[_nIndex],
                                    _pPracticeTab.LegendAttrValueList[_nIndex], vProperty);
                            }
                        }
                    }
                }

                //计算战甲增伤加成
                var fSWZJDamageIncPercent = vProperty.ShenWangZhanJiaDamInc / 10000.0f;
                // The damage increase adds that share of the attack and defence gathered so far.
                // 2000 attack at 1000 adds 200.
                if (fSWZJDamageIncPercent > 0)
                {
                    PropertyCalc.AddPropertyByAttrType((int) EPropertyType.SHENWANGZHANJIA_ATTACK,
                        (int) (vProperty.ShenWangZhanJiaAttack * fSWZJDamageIncPercent), vProperty);
                    PropertyCalc.AddPropertyByAttrType((int) EPropertyType.SHENWANGZHANJIA_DEFENSE,
                        (int) (vProperty.ShenWangZhanJiaDefense * fSWZJDamageIncPercent), vProperty);
                }
                
            }
        }
        //战灵加成属性
        public static void CalculatePropertyByWarPet(Obj_User vUser, ObjProperty vProperty)
        {
            // Applies the currently deployed war pet in full: level row with star and privilege
            // scaling, talents, equipment base, strengthen and star rows, and finally its attack
            // damage bonus.
            if(vUser.GetCurrGoToWarId() <= 0)
                return;
            var id = vUser.GetCurrGoToWarId();
            var data = vUser.GetSMDWarPetData(id);

            if (null == data)
            {
                return;
            }

            // Level row key: table id * 1000 + level.
            var levelUpTableId = data.TabId * 1000 + data.Level;
            var tabbse = DataInstance<Tab_WarPetLevelUp>.Instance.GetDataById(levelUpTableId);

            float warPetStarAdd = 0.0f;
            // Star multiplier from row 1 of the star table. A missing row ends the method before
            // anything is added.
            if (data.warPetStarLevel > 0)
            {
                var tabrsd = DataInstance<Tab_WarPetRandomStar>.Instance.GetDataById(1);
                if (null == tabrsd)
                    return;

                for (var ii = 0; ii < tabrsd.StarList.Count; ii++)
                {
                    if (tabrsd.StarList[ii] == data.warPetStarLevel)
                    {
                        warPetStarAdd = tabrsd.AttributeMultiplierList[ii] / 10000f;
                    }
                }
            }
            if (null != tabbse)
            {
                for (var i = 0; i < tabbse.AttrIdList.Count; ++i)
                {
                    if (tabbse.AttrIdList[i] < 0)
                    {
                        break;
                    }

                    // Essential attributes also get the WarPetEssentialIncPercent privilege
                    // fraction.
                    var fNum = IsEssentialAttr((EPropertyType) tabbse.AttrIdList[i])
                        ? vUser.GetPrivilegeFactor(EPrivilegeId.WarPetEssentialIncPercent)
                        : 0;
                    // Value 1000 with star 0.5 and privilege 0.1 adds 1600. Columns stop at the
                    // first negative id.
                    AddPropertyByAttrType(tabbse.AttrIdList[i], (int)(tabbse.AttrValList[i] * (1f + warPetStarAdd + fNum)), vProperty);
                }
            }

            // Talent rows are added unscaled.
            for (var i = 0; i < data.WarPetTalentData.Count; ++i)
            {
                var talenTab = DataInstance<Tab_WarPetTalent>.Instance.GetDataById(data.WarPetTalentData[i].TalentTabId);
                if (null == talenTab) continue;
                for (var j = 0; j < talenTab.AttrIdList.Count; ++j)
                {
                    if (talenTab.AttrIdList[j] < 0)
                    {
                        break;
                    }

                    AddPropertyByAttrType(talenTab.AttrIdList[j], talenTab.AttrValList[j], vProperty);
                }
            }

            // Equipment adds base, strengthen and star rows unscaled, unlike the array version,
            // which scales them.
            for (var i = 0; i < data.EquipedList.Count; ++i)
            {
                var curEquipData = data.EquipedList[i];
                if (null == curEquipData)
                {
                    continue;
                }

                var tabbbse = DataInstance<Tab_WarPetEquip>.Instance.GetDataById(curEquipData.TabId);
                if (null != tabbbse)
                {
                    for (var j = 0; j < tabbbse.AttrIdList.Count; ++j)
                    {
                        if (tabbbse.AttrIdList[j] < 0)
                        {
                            break;
                        }
                        AddPropertyByAttrType(tabbbse.AttrIdList[j], tabbbse.AttrValueList[j], vProperty);
                    }
                }

                // Strengthen key: 1000 * component + strengthen level.
                var tablv = DataInstance<Tab_WarPetEquipLevelUp>.Instance.GetDataById(1000 * curEquipData.Component + curEquipData.StrengthenLevel);
                if (null != tablv)
                {
                    for (var j = 0; j < tablv.AttrIdList.Count; ++j)
                    {
                        if (tablv.AttrIdList[j] < 0)
                        {
                            break;
                        }

                        AddPropertyByAttrType(tablv.AttrIdList[j], tablv.AttrValList[j], vProperty);
                    }
                }

                // Star key: component * 1000 + star level.
                var tabstar = DataInstance<Tab_WarPetEquipStarLevelUp>.Instance.GetDataById(curEquipData.Component * 1000 + curEquipData.StarLevel);
                if (null != tabstar)
                {
                    for (var j = 0; j < tabstar.AttrIdList.Count; ++j)
                    {
                        if (tabstar.AttrIdList[j] < 0)
                        {
                            break;
                        }

                        AddPropertyByAttrType(tabstar.AttrIdList[j], tabstar.AttrValList[j], vProperty);
                    }
                }
            }


            // Bonus attack equals WarPetAttack times WarPetAttDamInc / 10000, worked out after
            // every row above has been added.
            var fWarPetAttDamageInc = (int) (vProperty.WarPetAttack * (vProperty.WarPetAttDamInc / 10000.0f));

            vProperty.SetWarPetAttack(Operate_Type.OT_NUMBER, fWarPetAttDamageInc);
        }

        public static void CalculatePropertyBySourPower(Obj_User vUser, ObjProperty vProperty)
        {
            // For each soul power unit, adds its level band row plus per-level increments, then
            // its step row.
            SMDSoulPowerData data = vUser.GetSoulPowerData();
            if (null == data)
            {
                return;
            }

            SoulPowerDataUnit tempUint = null;
            for (int i = 0; i < data.PowerDataUnit.Count; i++)
            {
                tempUint = data.PowerDataUnit[i];

                // Levels are grouped in bands of ten: level 37 reads row id * 1000 + 4.
                int nTabID = tempUint.Id * 1000 + tempUint.Level / 10 + 1;
                Tab_SoulPowerLevelUp levelTemp = DataInstance<Tab_SoulPowerLevelUp>.Instance.GetDataById(nTabID);
                if (null != levelTemp)
                {
                    for (int j = 0; j < levelTemp.AttrIdList.Count; j++)
                    {
                        if (levelTemp.AttrIdList[j] < 0)
                        {
                            break;
                        }

                        // Inside the band, each level past the band's start adds one increment.
                        // Level 37 adds 7 increments.
                        int nAddValue = tempUint.Level % 10 * levelTemp.AttrValueIncList[j];
                        PropertyCalc.AddPropertyByAttrType(levelTemp.AttrIdList[j], levelTemp.AttrValueList[j] + nAddValue, vProperty);
                    }
                }

                // Step row key: id * 1000 + step.
                Tab_SoulPowerJieUp jieTemp =
                    DataInstance<Tab_SoulPowerJieUp>.Instance.GetDataById(tempUint.Id * 1000 + tempUint.Step);
                if (null != jieTemp)
                {
                    for (int j = 0; j < jieTemp.AttrIdList.Count; j++)
                    {
                        if (jieTemp.AttrIdList[j] < 0)
                        {
                            break;
                        }

                        PropertyCalc.AddPropertyByAttrType(jieTemp.AttrIdList[j], jieTemp.AttrValueList[j], vProperty);
                    }
                }
            }
        }

        //六道变异道子道具属性
        public static void CalculatePropertyByChangeJob6Item(Obj_User vUser, ObjProperty vProperty)
        {
            // Only unlocked items add their base row. Negative ids and values are skipped.
            foreach (var unit in vUser.ChangeJobSixItemList)
            {
                if (!unit.IsUnlock)
                    continue;
                var tab = DataInstance<Tab_ChangeJob6ItemBase>.Instance.GetDataById(unit.ItemId);
                if (null == tab)
                {
                    continue;
                }

                for (int i = 0; i < tab.AttrIdList.Count; ++i)
                {
                    var attrType = tab.AttrIdList[i];
                    var attrVal = tab.AttrValueList[i];
                    if (attrType < 0 || attrVal < 0)
                        continue;
                    AddPropertyByAttrType(attrType, attrVal, vProperty);
                }
            }
        }

        //仙羽之翼的进阶、觉悟属性
        public static void CalculatePropertyByXianYuZhiYi(Obj_User vUser, ObjProperty vProperty)
        {
            // For each XianYu wing, adds every unlock row from 1 to its unlock level, then its
            // perception row scaled by its addition.
            var xyDataList = vUser.GetSMDXianYuZhiYiDataList();
            for (int xyIndex = 0; xyIndex < xyDataList.Count; xyIndex++)
            {
                // Unlock rows stack: level 3 adds rows 1, 2 and 3 at table id * 1000 + n.
                for (int ul = 1; ul <= xyDataList[xyIndex].UnlockLevel; ul++)
                {
                    var unlockTab = DataInstance<Tab_XianYuZhiYiUnlockLevelUp>.Instance.GetDataById(xyDataList[xyIndex].TabId * 1000 + ul);
                    if (null == unlockTab || unlockTab.AttrId < 0)
                    {
                        continue;
                    }
                    AddPropertyByAttrType(unlockTab.AttrId, unlockTab.AttrValue, vProperty);
                }

                var tab = DataInstance<Tab_XianYuZhiYiLevelUp>.Instance.GetDataById(xyDataList[xyIndex].TabId * 1000 + xyDataList[xyIndex].PerceptionLevel);
                if (null != tab)
                {
                    // Addition in ten-thousandths: 2500 gives a multiplier of 1.25.
                    float fAttrAddition = 1 + (float)xyDataList[xyIndex].AttrAddition / 10000;
                    for (int i = 0; i < tab.AttrIdList.Count; ++i)
                    {
                        if (tab.AttrIdList[i] < 0)
                            continue;
                        AddPropertyByAttrType(tab.AttrIdList[i], (int)(tab.AttrValueList[i] * fAttrAddition), vProperty);
                    }
                }
            }
        }

        //计算灵纲虚灵属性
        public static void CalculatePropertyByLingGangXuLing(Obj_User vUser, ObjProperty vProperty)
        {
            //判断虚灵属性是否开放
            if (!vUser.IsOpenFunction((int)EUIFunctionID.Lg_XuLing, false))
            {
                return;
            }
            // Runs only after the function-open check above passes. Each entry picks its table by
            // type.
            SMDLingGangXuLing lingGangXuLing = vUser.GetSMDLingGangXuLing();
            if (null == lingGangXuLing)
            {
                return;
            }
            for (int i = 0; i < lingGangXuLing.XuLingList.Count; ++i)
            {
                int lingId = lingGangXuLing.XuLingList[i];
                // Type 4 entries read the LingWu level table and all others read the XuLing table,
                // both keyed by the same entry id.
                if (GameDefineLingGang.GetLingGangXuLingType(lingId) == 4)
                {
                    var tab = DataInstance<Tab_LingGangLingWuLevelUp>.Instance.GetDataById(lingId);
                    if (null == tab)
                        continue;
                    for (int j = 0; j < tab.AttrIdList.Count; ++j)
                    {
                        int attrType = tab.AttrIdList[j];
                        int attrValue = tab.AttrValueList[j];
                        if (attrType < 0 || attrValue < 0)
                        {
                            continue;
                        }
                        else
                        {
                            AddPropertyByAttrType(attrType, attrValue, vProperty);
                        }
                    }
                }
                else
                {
                    var tab = DataInstance<Tab_LingGangXuLing>.Instance.GetDataById(lingId);
                    if (null == tab)
                        continue;
                    for (int j = 0; j < tab.AttrIdList.Count; ++j)
                    {
                        int attrType = tab.AttrIdList[j];
                        int attrValue = tab.AttrValueList[j];
                        if (attrType < 0 || attrValue < 0)
                        {
                            continue;
                        }
                        else
                        {
                            AddPropertyByAttrType(attrType, attrValue, vProperty);
                        }
                    }
                }
            }
        }
        //计算稷灵属性
        public static void CalculatePropertyByJiLing(Obj_User vUser, ObjProperty vProperty)
        {
            // Applies JiLing systems, all scaled by one total percentage that is gathered on
            // vProperty, then converts gathered attributes into transformation attributes.
            var jiLingData = vUser.GetSMDJiLingData();
            if (null == jiLingData)
            {
                return;
            }

            var attrPercentLevelUpTab = DataInstance<Tab_JiLingAttrPercentLevelUp>.Instance.GetDataById(jiLingData.JiLingAttrPercent);
            if (null == attrPercentLevelUpTab)
            {
                return;
            }

            // Adds this level's percentage to the JiLing percent attribute first, so the total
            // below includes it.
            AddPropertyByAttrType(attrPercentLevelUpTab.AttrId, attrPercentLevelUpTab.AddAttrPercent, vProperty);

            // Reads the total JiLing percentage from vProperty, including anything added before
            // this method ran. 5000 gives 0.5.
            var totalPercent = (vProperty.GetPropertyByAttrType((int)EPropertyType.PROP_JILING_ATTRPERCENT) / 10000.0f);
            // With no positive percentage, every later JiLing source is skipped.
            if (totalPercent <= 0)
            {
                return;
            }

            // The WuHun level row is scaled by the total: 800 at 0.5 adds 400.
            var wuHunTab = DataInstance<Tab_JiLingWuHunLevelUp>.Instance.GetDataById((int)jiLingData.WuHunJiLingData.WuHunLevel);
            if (null != wuHunTab)
            {
                for (var ii = 0; ii < wuHunTab.AttrIDList.Count; ii++)
                {
                    if (wuHunTab.AttrIDList[ii] < 0)
                        continue;
                    AddPropertyByAttrType(wuHunTab.AttrIDList[ii], (int)(wuHunTab.AttrValueList[ii] * totalPercent), vProperty);
                }
            }

            // NingHun rows are numbered from 1 by position in the rate list. Each adds value times
            // its rate times the total.
            for (var i = 0; i < jiLingData.WuHunJiLingData.AttrRateList.Count; i++)
            {
                var ningHunTab = DataInstance<Tab_JiLingWuHunNingHun>.Instance.GetDataById(i + 1);
                var rate = jiLingData.WuHunJiLingData.AttrRateList[i] / 10000f;
                if (null == ningHunTab || rate < 0)
                {
                    continue;
                }

                AddPropertyByAttrType(ningHunTab.AttrId, (int) (ningHunTab.AttrValue * rate * totalPercent), vProperty);
            }

            // QiLing units add strengthen, resonance and extra resonance rows, all scaled by the
            // total.
            for(var i = 0; i < jiLingData.QiLingDataList.Count; i++)
            {
                var unit = jiLingData.QiLingDataList[i];
                if (null == unit)
                {
                    continue;
                }
                var tab = DataInstance<Tab_JiLingQiLingLevelUp>.Instance.GetDataById(unit.TabId * 10000 + unit.StrengthenLevel);
                if (null != tab)
                {
                    for(var j = 0; j < tab.AttrIDList.Count; j++)
                    {
                        if (tab.AttrIDList[j] < 0)
                            continue;
                        AddPropertyByAttrType(tab.AttrIDList[j], (int)(tab.AttrValueList[j] * totalPercent), vProperty);
                    }
                }
                var gmTab = DataInstance<Tab_JiLingQiLingGongMing>.Instance.GetDataById(unit.TabId * 10000 + unit.ResonanceLevel);
                if (null != gmTab)
                {
                    for(var j = 0; j < gmTab.AttrIDList.Count; j++)
                    {
                        if (gmTab.AttrIDList[j] < 0)
                            continue;
                        AddPropertyByAttrType(gmTab.AttrIDList[j], (int)(gmTab.AttrValueList[j] * totalPercent), vProperty);
                    }
                }
                
                // The extra resonance row comes from the user, based on strengthen and resonance
                // levels.
                var gmAddTab = vUser.GetJiLingQiLingGongMingTab(unit.TabId, unit.StrengthenLevel, unit.ResonanceLevel);
                if (null != gmAddTab)
                {
                    for(var j = 0; j < gmAddTab.AttrIDList.Count; j++)
                    {
                        if (gmAddTab.AttrIDList[j] < 0)
                            continue;
                        AddPropertyByAttrType(gmAddTab.AttrIDList[j], (int)(gmAddTab.AttrValueList[j] * totalPercent), vProperty);
                    }
                }
            }
            

            var jingJieTab = DataInstance<Tab_JiLingJingJie>.Instance.GetDataById(jiLingData.JingJieLevel);
            if(null != jingJieTab)
            {
                for(var i = 0; i < jingJieTab.AttrIDList.Count; i++)
                {
                    if (jingJieTab.AttrIDList[i] < 0)
                        continue;
                    AddPropertyByAttrType(jingJieTab.AttrIDList[i], (int)(jingJieTab.AttrValueList[i] * totalPercent), vProperty);
                }
            }

            var jiLingDestinyTab = DataInstance<Tab_JiLingDestinyLevelUp>.Instance.GetDataById(jiLingData.DestinyLevel);
            if(null != jiLingDestinyTab)
            {
                for(var i = 0; i < jiLingDestinyTab.AttrIDList.Count; i++)
                {
                    if (jiLingDestinyTab.AttrIDList[i] < 0)
                        continue;
                    AddPropertyByAttrType(jiLingDestinyTab.AttrIDList[i], (int)(jiLingDestinyTab.AttrValueList[i] * totalPercent), vProperty);
                }
            }

            // The destiny extra row from the user is scaled the same way.
            var jiLingDestinyAddData = vUser.GetJiLingDestinyTab(jiLingData.DestinyLevel);
            if (null != jiLingDestinyAddData)
            {
                for(var i = 0; i < jiLingDestinyAddData.AttrIDList.Count; i++)
                {
                    if (jiLingDestinyAddData.AttrIDList[i] < 0)
                        continue;
                    AddPropertyByAttrType(jiLingDestinyAddData.AttrIDList[i], (int)(jiLingDestinyAddData.AttrValueList[i] * totalPercent), vProperty);
                }
            }

            //计算稷灵变身属性
            var jiLingTransformationTab = DataInstance<Tab_JiLingTransformationAttr>.Instance.ListData;
            // Must run last: each transformation reads the current value of its source attribute
            // after every earlier addition.
            if (null != jiLingTransformationTab && jiLingTransformationTab.Count > 0)
            {
                for (var i = 0; i < jiLingTransformationTab.Count; i++)
                {
                    // Source attributes with no positive value are skipped.
                    var _tempAttrValue = (int)vProperty.GetPropertyByAttrType(jiLingTransformationTab[i].AttrId);
                    if (_tempAttrValue <= 0)
                    {
                        continue;
                    }
                    // The source value is raised by its own percentage, then added to the target
                    // attribute. 1000 with 2000 adds 1200.
                    _tempAttrValue += (int)(_tempAttrValue * (vProperty.GetPropertyByAttrType(jiLingTransformationTab[i].AttrPercentId) / 10000f));

                    AddPropertyByAttrType(jiLingTransformationTab[i].TransformationAttrId, _tempAttrValue, vProperty);
                }
            }
        }
        //计算兽皇系属性
        public static void CalculatePropertyByShouHuangXi(Obj_User vUser, ObjProperty vProperty)
        {
            // Three or more activations unlock the level rows.
            bool _bShouHuangState = vUser.ShouHuangXiActiveTime >= 3;

            // Activation rows stack from 10000 up to 10000 + activation count, so 2 activations
            // add 10000, 10001 and 10002.
            for (int i = 0; i < (vUser.ShouHuangXiActiveTime + 1); i++)
            {
                int _nTabId = 10000 + i;
                var _shHuangTab = DataInstance<Tab_ShouHuangXiLevelUp>.Instance.GetDataById(_nTabId);
                if (null != _shHuangTab)
                {
                    for (int ii = 0; ii < _shHuangTab.AttrIdList.Count; ++ii)
                    {
                        var type = _shHuangTab.AttrIdList[ii];
                        if (type < 0)
                        {
                            continue;
                        }

                        AddPropertyByAttrType(type, _shHuangTab.AttrValueList[ii], vProperty);
                    }
                }
            }

            // Once unlocked, one level row at 20000 + level is added.
            if (_bShouHuangState)
            {
                int _nTabId = 20000 + vUser.ShouHuangXiLevel;
                var _shHuangTab = DataInstance<Tab_ShouHuangXiLevelUp>.Instance.GetDataById(_nTabId);
                if (null != _shHuangTab)
                {
                    for (int ii = 0; ii < _shHuangTab.AttrIdList.Count; ++ii)
                    {
                        var type = _shHuangTab.AttrIdList[ii];
                        if (type < 0)
                        {
                            continue;
                        }

                        AddPropertyByAttrType(type, _shHuangTab.AttrValueList[ii], vProperty);
                    }
                }
            }
        }

        /// <summary>
        /// Routes one attribute id and value to its ObjProperty setter. Extended ids go to
        /// AddPropertyByExAttrType and unknown ids are dropped.
        /// </summary>
        public static void AddPropertyByAttrType(int nType, int nValue, ObjProperty vProperty)
        {
            // The extended check comes first, so the EX_ cases below are only reached for ids it
            // does not claim.
            if (ObjProperty.IsExAttr(nType))
            {
                ObjProperty.AddPropertyByExAttrType(nType, nValue, vProperty);
            }
            else
            {
                // Enum names do not always match their setter, for example PROP_SHANBILV goes to
                // SetMiss, so follow the setter.
                switch ((EPropertyType) nType)
                {
                    case EPropertyType.PROP_HP:
                        vProperty.SetHpMax(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PATTACK:
                        vProperty.SetPAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_MATTACK:
                        vProperty.SetMAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    // This case alone passes OT_SET instead of OT_NUMBER.
                    case EPropertyType.PROP_SHANBI:
                        vProperty.SetShanBiLv(Operate_Type.OT_SET, nValue);
                        break;
                    case EPropertyType.PROP_MINGZHONG:
                        vProperty.SetHit(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHANBILV:
                        vProperty.SetMiss(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PLUCKING:
                        vProperty.SetCritical(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JIANREN:
                        vProperty.SetDeCritical(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_MOJI:
                        vProperty.SetPenetrate(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DIKANG:
                        vProperty.SetTenacity(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JIANBAOXIAOGUO:
                        vProperty.SetCritDamInc(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JIANSHANGXIAOGUO:
                        vProperty.SetCritDamDec(Operate_Type.OT_NUMBER, nValue);
                        break;
                    // Speed is divided by 20 before being stored, so 100 becomes 5.0.
                    case EPropertyType.PROP_SPEED:
                        vProperty.SetMoveSpeed(Operate_Type.OT_NUMBER, nValue / 20.0f);
                        break;
                    case EPropertyType.PROP_HPPERCENT:
                        vProperty.SetHpMaxPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PHYATTACKPERCEN:
                        vProperty.SetPAttackPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_MAGICATTACKPERCEN:
                        vProperty.SetMAttackPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENBING_ATTACK:
                        vProperty.SetAttackShenBingIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENBING_HP:
                        vProperty.SetHpShenBingIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT:
                        vProperty.SetDamageIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PMATTACK:
                        vProperty.SetPMAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PMDEFENSE:
                        vProperty.SetPMDefence(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PMATTACKPERCEN:
                        vProperty.SetPMAttackPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PMDEFENSEPERCEN:
                        vProperty.SetPMDefencePercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT1:
                        vProperty.SetDamageIncPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT2:
                        vProperty.SetDamageIncPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT3:
                        vProperty.SetDamageIncPercent3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT4:
                        vProperty.SetDamageIncPercent4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT5:
                        vProperty.SetDamageIncPercent5(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT6:
                        vProperty.SetDamageIncPercent6(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT7:
                        vProperty.SetDamageIncPercent7(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT8:
                        vProperty.SetDamageIncPercent8(Operate_Type.OT_NUMBER, nValue);
                        break;
                    // The damage reduction ids are shifted by one: DEC_PERCENT goes to
                    // PMDamageDecPercent1, and so on up to DEC_PERCENT6.
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT:
                        vProperty.SetPMDamageDecPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT1:
                        vProperty.SetPMDamageDecPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT2:
                        vProperty.SetPMDamageDecPercent3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT3:
                        vProperty.SetPMDamageDecPercent4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT4:
                        vProperty.SetPMDamageDecPercent5(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT5:
                        vProperty.SetPMDamageDecPercent6(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT6:
                        vProperty.SetPMDamageDecPercent7(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PVP_DAMAGE_INC_PERCENT:
                        vProperty.SetPVPDamageIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PVP_DAMAGE_DEC_PERCENT:
                        vProperty.SetPVPDamageDecPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_NORMAL_BATTLE_HEALING:
                        vProperty.SetNormalBattleHealing(Operate_Type.OT_NUMBER, nValue);
                        break;
                    // DEC_PERCENT7 goes to the unnumbered SetPMDamageDecPercent.
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT7:
                        vProperty.SetPMDamageDecPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    // PROP_MINGZHONGPERCENT sets the miss increase, while
                    // PROP_MINGZHONGLV_PEFCENTATTR sets the hit increase.
                    case EPropertyType.PROP_MINGZHONGPERCENT:
                        vProperty.SetMissIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PHYSPEED:
                        vProperty.SetAttackSpeed(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HUNQI_INC_PERCENT:
                        vProperty.SetStarSoulAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_MONY_DROPPERCENT:
                        vProperty.SetMoneyDropPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_EQUIP_DROPPERCENT:
                        vProperty.SetEquipDropPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HP_PER_LVL:
                        vProperty.SetHpPerLvl(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HUNQI_INC_PERCENT1:
                        vProperty.SetStarSoulAttackPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    // The experience rate is stored as a fraction: 500 becomes 0.05.
                    case EPropertyType.PROP_EXP_RATE_INC_PERCENT:
                        vProperty.SetExpRateAddtional(Operate_Type.OT_NUMBER, nValue / 10000f);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_ABS:
                        vProperty.SetDamageInc(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_ABS:
                        vProperty.SetDamageDec(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PMDEFENCE_INC_BY_ARMOR:
                        vProperty.SetPMDefeceIncPercentByArmor(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HP_INC_BY_ARMOR:
                        vProperty.SetHpIncPercentByArmor(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PATTACK_INC_BY_SHENQI:
                        vProperty.SetPMAttackIncPercentBySQ(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PATTACK_INC_BY_SHENBING:
                        vProperty.SetPMAttackIncPercentByWeapon(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ELEMENT_ATTACK:
                        vProperty.SetElemAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ELEMENT_DEFENSE:
                        vProperty.SetElemDefence(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HUIXIN_PERLV:
                        vProperty.SetHuiXinHitRate(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HUIXIN_PERLV_DEC:
                        vProperty.SetHuiXinHitDecRate(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_TAOMANG_PERLV:
                        vProperty.SetNpcCheck(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HUIXIN_DEC_BYPMDEFVALUE:
                        vProperty.SetHuiXinDamageDecPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PATTACK_DROP:
                        vProperty.SetPMAttackPer3Lvl(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HUIXINGONGJI_PERLV:
                        vProperty.SetHXDamageIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ATTACK_RECOVER_HP_PVP:
                        vProperty.SetAttackRecoverHpPvp(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ATTACK_RECOVER_HP:
                        vProperty.SetAttackRecoverHp(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ATTACK_RECOVER_HP_RATE:
                        vProperty.SetAttackRecoverHpRate(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_MEDICINE_INC_HP:
                        vProperty.SetMedicineIncHp(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_MEDICINE_INC_HP_PERCENT:
                        vProperty.SetMedicineIncHpPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_MONSTER_YUE_INC_PERCENT:
                        vProperty.SetSYDropRateIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HP_INC_PERCENT_RIDE:
                        vProperty.SetHpIncPercentByRide(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PHYSICAL_ATTACK_INC_PERCENT_RIDE:
                        vProperty.SetPMAttackIncPercentByRide(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PHYSICAL_DEFENCE_INC_PERCENT_RIDE:
                        vProperty.SetPMDefenceIncPercentByRide(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SKINHP_INC_PERCENT:
                        vProperty.SetHpIncPercentByFashion(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SKINATTACK_INC_PERCENT:
                        vProperty.SetPMAttackIncPercentByFashion(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SKINDEFENSE_INC_PERCENT:
                        vProperty.SetPMDefenceIncPercentByFashion(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PET_ATTACK_TO_HP_RATIO:
                        vProperty.SetPetAttackToHpRatio(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PET_ATTACK_TO_ATTACK_RATIO:
                        vProperty.SetPetAttackToAttackRatio(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PET_ATTACK_TO_PMDEFENSE_RATIO:
                        vProperty.SetPetAttackToPMDefenceRatio(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PHY_SPEED_PERCENT:
                        vProperty.SetAttackSpeedPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_XIXUE_PERCENT:
                        vProperty.SetLiftStealPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ACC:
                        vProperty.SetBaseHit(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ACC_PERCENT:
                        vProperty.SetBaseHitPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    // Several PERCENTATTR ids feed base values rather than percentages, such as
                    // the base max HP here.
                    case EPropertyType.PROP_HP_INC_PERCENTATTR:
                        vProperty.SetBaseMaxHp(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_HP_PERCENTATTR_INC_PERCENT:
                        vProperty.SetBaseMaxHpPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PMATTACK_PRECENTATTR:
                        vProperty.SetBasePMAttackPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PMDEFENSE_PRECENTATTR:
                        vProperty.SetBasePMDefencePercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHANBILV_PRECENTATTR:
                        vProperty.SetBaseMiss(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHANBILV_PERCENTATTR_INC_PERCENT:
                        vProperty.SetBaseMissPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_AUTO_PICK_UP:
                        vProperty.SetAutoPickUp(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ELEMENT_ATTACK_INC_PERCENT:
                        vProperty.SetElemAttackPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ELEMENT_DEFENSE_INC_PERCENT:
                        vProperty.SetElemDefencePercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PMDEFENSE_PERCENTATTR:
                        vProperty.SetBasePMDefence(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_MINGZHONGLV_PEFCENTATTR:
                        vProperty.SetHitIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_EQUIP_BASE_ATTR_PERCENT:
                        vProperty.SetEquipBasePropIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHANBI_PERCENT:
                        vProperty.SetBlockPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHANBI_INC_PERCENT:
                        vProperty.SetBlockIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHANBI_DEC_PERCENT:
                        vProperty.SetBlockDecPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_PENETRATION_PERCENT:
                        vProperty.SetPenetrationPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SKILL_DAMAGE_INC_PERCENT:
                        vProperty.SetSkillDamageIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SKILL_DAMAGE_DEL_PERCENT:
                        vProperty.SetSkillDamageDelPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_BAOSHI_PMATTACK_INC_PERCENT:
                        vProperty.SetBaoShiPMAttackIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_BAOSHI_HPMAX_INC_PERCENT:
                        vProperty.SetBaoShiHpMaxIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENGLING_INC_PERCENT:
                        vProperty.SetShengLingIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENGLING_ATTACK_INC_PERCENT:
                        vProperty.SetShengLingAttackIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_XUANMING_ATTACK:
                        vProperty.SetXuanMingAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_XUANMING_DEFENCE:
                        vProperty.SetXuanMingDefence(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_CHUNYANG_ATTACK:
                        vProperty.SetChunYangAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_CHUNYANG_DEFENCE:
                        vProperty.SetChunYangDefence(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_WUJI_ATTACK:
                        vProperty.SetWuJiAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_WUJI_DEFENCE:
                        vProperty.SetWuJiDefence(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_FAYUAN_INC_PERCENT:
                        vProperty.SetFaYuanIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_TIANXIN_INC_PERCENT:
                        vProperty.SetTianXinIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENGLING_DEFENCE_INC_PERCENT:
                        vProperty.SetShengLingDefenceIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENGLING_HP_INC_PERCENT:
                        vProperty.SetShengLingHpIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_MINGZHONG_PERCENT:
                        vProperty.SetMingZhongPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT9:
                        vProperty.SetDamageIncPercent9(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT10:
                        vProperty.SetDamageIncPercent10(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT11:
                        vProperty.SetDamageIncPercent11(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT12:
                        vProperty.SetDamageIncPercent12(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT13:
                        vProperty.SetDamageIncPercent13(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT14:
                        vProperty.SetDamageIncPercent14(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT15:
                        vProperty.SetDamageIncPercent15(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT16:
                        vProperty.SetDamageIncPercent16(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT17:
                        vProperty.SetDamageIncPercent17(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_INC_PERCENT18:
                        vProperty.SetDamageIncPercent18(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT8:
                        vProperty.SetPMDamageDecPercent8(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT9:
                        vProperty.SetPMDamageDecPercent9(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT10:
                        vProperty.SetPMDamageDecPercent10(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT11:
                        vProperty.SetPMDamageDecPercent11(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT12:
                        vProperty.SetPMDamageDecPercent12(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT13:
                        vProperty.SetPMDamageDecPercent13(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT14:
                        vProperty.SetPMDamageDecPercent14(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT15:
                        vProperty.SetPMDamageDecPercent15(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT16:
                        vProperty.SetPMDamageDecPercent16(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT17:
                        vProperty.SetPMDamageDecPercent17(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_DAMAGE_DEC_PERCENT18:
                        vProperty.SetPMDamageDecPercent18(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_BLOOD_INC_PERCENT:
                        vProperty.SetBloodIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_TEZHI_INC_PERCENT:
                        vProperty.SetTeZhiIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DAMAGE_DEC_PERCENT3:
                        vProperty.SetPMDamageDecPercent19(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_SHENTONG_PVPDAMAGEPERCENT:
                        vProperty.SetShenTongPVPDamageIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_SHENTONG_PVEDAMAGEPERCENT1:
                        vProperty.SetShenTongPVEDamageIncPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_SHENTONG_PVEDAMAGEPERCENT2:
                        vProperty.SetShenTongPVEDamageIncPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_MT_LINGGANG_VALUE:
                        vProperty.SetLingGangValue(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_MT_LINGGANG_VALUE_INC_PERCENT:
                        vProperty.SetLingGangValueIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_MT_RECOVER_LINGGANG_VALUE_INC_PERCENT:
                        vProperty.SetRecoverLGValueIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_INC_ADD_HP_INC_PERCENT1:
                        vProperty.SetIncAddHpPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_INC_ADD_HP_INC_PERCENT2:
                        vProperty.SetIncAddHpPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_INC_ADD_HP_INC_PERCENT3:
                        vProperty.SetIncAddHpPercent3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_INC_ADD_HP_INC_PERCENT4:
                        vProperty.SetIncAddHpPercent4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_INC_ADD_HP_INC_PERCENT5:
                        vProperty.SetIncAddHpPercent5(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_ADD_HP_INC_PERCENT1:
                        vProperty.SetDelAddHpPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_ADD_HP_INC_PERCENT2:
                        vProperty.SetDelAddHpPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_ADD_HP_INC_PERCENT3:
                        vProperty.SetDelAddHpPercent3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_ADD_HP_INC_PERCENT4:
                        vProperty.SetDelAddHpPercent4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_ADD_HP_INC_PERCENT5:
                        vProperty.SetDelAddHpPercent5(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_INC_PERCENT1:
                        vProperty.SetDecAddHpIncPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_INC_PERCENT2:
                        vProperty.SetDecAddHpIncPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_INC_PERCENT3:
                        vProperty.SetDecAddHpIncPercent3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_INC_PERCENT4:
                        vProperty.SetDecAddHpIncPercent4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_INC_PERCENT5:
                        vProperty.SetDecAddHpIncPercent5(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_DEC_PERCENT1:
                        vProperty.SetDecAddHpDecPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_DEC_PERCENT2:
                        vProperty.SetDecAddHpDecPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_DEC_PERCENT3:
                        vProperty.SetDecAddHpDecPercent3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_DEC_PERCENT4:
                        vProperty.SetDecAddHpDecPercent4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DEC_ADD_HP_DEC_PERCENT5:
                        vProperty.SetDecAddHpDecPercent5(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_ACHIEVEMENT_POINT_ATTACK:
                        vProperty.SetAchievementPointAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_HP:
                        vProperty.SetJiLingHP(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_ATTACK:
                        vProperty.SetJiLingAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_PMDEFENCE:
                        vProperty.SetJiLingPMDefence(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_ELEM_ATTACK:
                        vProperty.SetJiLingElemAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_ELEM_DEFENCE:
                        vProperty.SetJiLingElemDefence(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_HP_INC_PERCENT:
                        vProperty.SetJiLingHPIcPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_ATTACK_PERCENT:
                        vProperty.SetJiLingAttackPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_PMDEFENCE_PERCENT:
                        vProperty.SetJiLingPMDefencePercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_ELEM_ATTACK_PERCENT:
                        vProperty.SetJiLingElemAttackPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_ELEM_DEFENCE_PERCENT:
                        vProperty.SetJiLingElemDefencePercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_JILING_ATTRPERCENT:
                        vProperty.SetJiLingAttrPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_DESTINY_BLOOD_PERCENT:
                        vProperty.SetDestinyBloodPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_REALMSUPPRESSPERCENT: 
                        vProperty.SetRealmSuppressPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_REALMRESISTPERCENT:
                        vProperty.SetRealmResistPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_REALPERCENT:
                        vProperty.SetRealPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_XINGHUO_ATTACK:
                        vProperty.SetXingHuoAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_XINGHUO_DEFENSE:
                        vProperty.SetXingHuoDefense(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_XINGHUI_ATTACK:
                        vProperty.SetXingHuiAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_XINGHUI_DEFENSE:
                        vProperty.SetXingHuiDefense(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_XINGHUN_ATTACK:
                        vProperty.SetXingHunAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_XINGHUN_DEFENSE:
                        vProperty.SetXingHunDefense(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_XINGHUO_INCPERCENT:
                        vProperty.SetXingHuoIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_XINGHUI_INCPERCENT:
                        vProperty.SetXingHuiIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_XINGHUN_INCPERCENT:
                        vProperty.SetXingHunIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.SHENWANGZHANJIA_ATTACK:
                        vProperty.SetShenWangZhanJiaAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.SHENWANGZHANJIA_DEFENSE:
                        vProperty.SetShenWangZhanJiaDefense(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.WARPET_ATTACK:
                        vProperty.SetWarPetAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.WARPET_ATT_DAM_INC:
                        vProperty.SetWarPetAttDamInc(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.WARPET_CRITICAL:
                        vProperty.SetWarPetCritical(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.SHENWANGZHANJIA_DAM_INC:
                        vProperty.SetShenWangZhanJiaDamInc(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.SHENHUNRING_ATTACK:
                        vProperty.SetSoulRingAttack(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.SHENHUNRING_DAM_INC:
                        vProperty.SetSoulRingDamInc(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_ELECTRIC:
                        vProperty.SetGoldAttackElectric(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_DEFENCE_ELECTRIC:
                        vProperty.SetGoldDefenceElectric(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_FORST:
                        vProperty.SetGoldAttackForst(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_DEFENCE_FORST:
                        vProperty.SetGoldDefenceForst(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_SNOW:
                        vProperty.SetGoldAttackSnow(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_DEFENCE_SNOW:
                        vProperty.SetGoldDefenceSnow(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_ICE:
                        vProperty.SetGoldAttackIce(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_ICE_DEFEND:
                        vProperty.SetGoldDefenceIce(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_FIRE:
                        vProperty.SetGoldAttackFire(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_FIRE_DEFEND:
                        vProperty.SetGoldDefenceFire(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_THUNDER:
                        vProperty.SetGoldAttackThunder(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOLD_INC_THUNDER_DEFEND:
                        vProperty.SetGoldDefenceThunder(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENYU_HIT_PERCENT:
                        vProperty.SetShenYuHitPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENYU_MISS_PERCENT:
                        vProperty.SetShenYuMissPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENYU_PERCENT:
                        vProperty.SetShenYuPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENYU_INC_PERCENT:
                        vProperty.SetShenYuIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENJI_PERCENT:
                        vProperty.SetShenJiPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENJI_DEL_PERCENT:
                        vProperty.SetShenJiDelPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENJI_DAMAGE_INC_PERCENT:
                        vProperty.SetShenJiDamIncPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_SHENJI_DAMAGE_DEL_PERCENT:
                        vProperty.SetShenJiDamDelPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_ATTACK_ADD_PERCENT:
                        vProperty.SetGodAttackAddPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_DEFENCE_ADD_PERCENT:
                        vProperty.SetGodDefenceAddPercent(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_DAMAGE_INC_PERCENT1:
                        vProperty.SetGodAttackDamIncPercnet1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_DAMAGE_INC_PERCENT2:
                        vProperty.SetGodAttackDamIncPercnet2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_DAMAGE_INC_PERCENT3:
                        vProperty.SetGodAttackDamIncPercnet3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_DAMAGE_INC_PERCENT4:
                        vProperty.SetGodAttackDamIncPercnet4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_DAMAGE_DEL_PERCENT1:
                        vProperty.SetGodDefenceDamDelPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_DAMAGE_DEL_PERCENT2:
                        vProperty.SetGodDefenceDamDelPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_DAMAGE_DEL_PERCENT3:
                        vProperty.SetGodDefenceDamDelPercent3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_GOD_DAMAGE_DEL_PERCENT4:
                        vProperty.SetGodDefenceDamDelPercent4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_PVP_DAMAGE_INC_PERCENT1:
                        vProperty.SetPVPDamIncPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_PVP_DAMAGE_INC_PERCENT2:
                        vProperty.SetPVPDamIncPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_PVP_DAMAGE_INC_PERCENT3:
                        vProperty.SetPVPDamIncPercent3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_PVP_DAMAGE_INC_PERCENT4:
                        vProperty.SetPVPDamIncPercent4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_PVP_DAMAGE_DEC_PERCENT1:
                        vProperty.SetPVPDamDelPercent1(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_PVP_DAMAGE_DEC_PERCENT2:
                        vProperty.SetPVPDamDelPercent2(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_PVP_DAMAGE_DEC_PERCENT3:
                        vProperty.SetPVPDamDelPercent3(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.EX_PROP_PVP_DAMAGE_DEC_PERCENT4:
                        vProperty.SetPVPDamDelPercent4(Operate_Type.OT_NUMBER, nValue);
                        break;
                    case EPropertyType.PROP_YUANSHEN_INC_PERCENT:
                        vProperty.SetYuanShenAddExpRate(Operate_Type.OT_NUMBER, nValue);
                        break;
                    // Ids with no case add nothing.
                    default:
                        break;
                }
            }
        }

        //战甲升品加成
        public static void CalculatePropertyByShenZhuangLevelUp(Obj_User vUser, List<int> ShenZhuangLevelList,
            ObjProperty vProperty)
        {
            // For each ShenZhuang item equipped by new slot index, adds its upgrade row.
            for (int i = 0; i < ShenZhuangLevelList.Count; ++i)
            {
                SMDEquipItem unit = vUser.GetItemBag().GetEquipedByNewComponent(i);
                if (null == unit)
                {
                    continue;
                }

                Tab_EquipAttr equipTab =
                    DataInstance<Tab_EquipAttr>.Instance.GetDataById(unit.ItemId);
                if (null == equipTab)
                {
                    continue;
                }

                if (!equipTab.IsShenZhuang)
                {
                    continue;
                }

                // Upgrade row key: 1000 * slot + level.
                var upTab = DataInstance<Tab_ShenZhuangLevelUp>.Instance.GetDataById(1000 * i +
                    ShenZhuangLevelList[i]);
                if (null == upTab)
                {
                    continue;
                }

                for (var j = 0; j < upTab.AttrValueList.Count; j++)
                {
                    if (upTab.AttrIDList[j] < 0)
                        continue;
                    AddPropertyByAttrType(upTab.AttrIDList[j], upTab.AttrValueList[j], vProperty);
                }
            }
        }
        
        //装备切换加成
        public static void CalculatePropertyByEquipFav(Obj_User vUser, ObjProperty vProperty)
        {
            // Adds the current favourite equipment set, falling back per slot to the default set,
            // scaled by item and passive-skill percentages.
            var nDefaultIndex = vUser.GetDefaultEquipFavIndex();
            // equipPercent boosts basic attributes only and is 1 + EquipBasePropIncPercent /
            // 10000.
            var equipPercent = 1.0f + vProperty.EquipBasePropIncPercent / 10000.0f;
            // The overall passive bonus for point -1 is added to every item's percentage.
            var basePercent = GetEquipFavBuffAddPercentByPoint(vUser, -1);
            for (int i = 0; i < (int) EEquipPoint.EP_MAX; ++i)
            {
                // Each slot first tries the current set and then the default set.
                var equip = vUser.GetItemBag().GetFavedEquipByComponentNew(vUser.CurrentFavIndex, i);
                if (null == equip)
                {
                    equip = vUser.GetItemBag().GetFavedEquipByComponentNew(nDefaultIndex, i);
                }

                if (null != equip)
                {
                    var equipTab = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equip.ItemId);
                    if (null == equipTab)
                    {
                        continue;
                    }

                    // Per-slot passive bonus for the item's component.
                    var bp = GetEquipFavBuffAddPercentByPoint(vUser, equipTab.Component);

                    // BaseAttrPercent 8000 + slot 500 + overall 300 gives 0.88. Special attributes
                    // use the same sum with SpecialAttrPercent.
                    var basePercent1 = (equipTab.BaseAttrPercent + bp + basePercent) / 10000F;
                    var extraPercent = (equipTab.SpecialAttrPercent + bp + basePercent) / 10000F;
                    
                    // Components 8 and 9 scale all five attributes by the base percentage only.
                    if (equipTab.Component == 8 || equipTab.Component == 9)
                    {
                        AddPropertyByAttrType(equipTab.Attribute0ID,
                            (int) (equipTab.Attribute0Value * basePercent1), vProperty);
                        AddPropertyByAttrType(equipTab.Attribute1ID,
                            (int) (equipTab.Attribute1Value * basePercent1), vProperty);
                        AddPropertyByAttrType(equipTab.Attribute2ID,
                            (int) (equipTab.Attribute2Value * basePercent1), vProperty);
                        AddPropertyByAttrType(equipTab.Attribute3ID,
                            (int) (equipTab.Attribute3Value * basePercent1), vProperty);
                        AddPropertyByAttrType(equipTab.Attribute4ID,
                            (int) (equipTab.Attribute4Value * basePercent1), vProperty);
                    }
                    else
                    {
                        // Other slots also multiply basic attributes by equipPercent: base 1000
                        // with 1.2 and 0.88 gives 1056.
                        AddPropertyByAttrType(equipTab.Attribute0ID,
                            (int) (equipTab.Attribute0Value *
                                (IsBasicAttr(equipTab.Attribute0ID) ? equipPercent : 1.0) * basePercent1),
                            vProperty);
                        AddPropertyByAttrType(equipTab.Attribute1ID,
                            (int) (equipTab.Attribute1Value *
                                (IsBasicAttr(equipTab.Attribute1ID) ? equipPercent : 1.0) * basePercent1),
                            vProperty);
                        AddPropertyByAttrType(equipTab.Attribute2ID,
                            (int) (equipTab.Attribute2Value *
                                (IsBasicAttr(equipTab.Attribute2ID) ? equipPercent : 1.0) * basePercent1),
                            vProperty);
                        AddPropertyByAttrType(equipTab.Attribute3ID,
                            (int) (equipTab.Attribute3Value *
                                (IsBasicAttr(equipTab.Attribute3ID) ? equipPercent : 1.0) * basePercent1),
                            vProperty);
                        AddPropertyByAttrType(equipTab.Attribute4ID,
                            (int) (equipTab.Attribute4Value *
                                (IsBasicAttr(equipTab.Attribute4ID) ? equipPercent : 1.0) * basePercent1),
                            vProperty);
                    }


                    // Packed attributes are decoded as float before scaling, so 1200030 gives 120
                    // * extraPercent for type 30.
                    AddPropertyByAttrType(equip.AttrAndValue1 % 10000, (int)(equip.AttrAndValue1 / 10000.0f * extraPercent), vProperty);
                    AddPropertyByAttrType(equip.AttrAndValue2 % 10000, (int)(equip.AttrAndValue2 / 10000.0f * extraPercent), vProperty);
                    AddPropertyByAttrType(equip.AttrAndValue3 % 10000, (int)(equip.AttrAndValue3 / 10000.0f * extraPercent), vProperty);
                    AddPropertyByAttrType(equip.AttrAndValue4 % 10000, (int)(equip.AttrAndValue4 / 10000.0f * extraPercent), vProperty);

                    // The RMB attribute and ZhuHun are added without the set percentages.
                    if (equipTab.RMBAttribute > 0)
                    {
                        EPropertyType nAttrType = (EPropertyType) (-1);
                        int nValue = GameDefineItem.GetRMBAttrValue((EPropertyType) equipTab.RMBAttribute, vUser.Level,
                            ref nAttrType);
                        if (nValue > 0)
                        {
                            AddPropertyByAttrType((int) nAttrType, nValue, vProperty);
                        }
                    }

                    CalulatePropertyByEquipZhuHun(equip, vProperty);
                }
            }
        }

        /// <summary>
        /// Flat HP, defence, physical and magic attack ids are treated as basic.
        /// </summary>
        private static bool IsBasicAttr(int nId)
        {
            if (nId == (int) EPropertyType.PROP_HP_INC_PERCENTATTR
                || nId == (int) EPropertyType.PROP_PMDEFENSE_PERCENTATTR
                || nId == (int) EPropertyType.PROP_PATTACK
                || nId == (int) EPropertyType.PROP_MATTACK)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Looks up the passive skill bonus for an equipment point. -1 gives the overall bonus, and
        /// armour, weapon and ornament points give their own.
        /// </summary>
        public static int GetEquipFavBuffAddPercentByPoint(Obj_User vUser, int nPoint)
        {
            var nAddPercent = 0;
            if (nPoint == -1)
            {
                nAddPercent = vUser.TriggerPassiveSkill(
                    EPassiveSkillTriggerType.Int,
                    (int) EAdditionAttributeType.EquipPart,
                    -1,
                    EPassiveSkillCombatType.All);
            }

            // The checks run in sequence, so if a point matches several groups, the last match
            // wins.
            if (ItemTool.IsFangJu(nPoint))
            {
                nAddPercent = vUser.TriggerPassiveSkill(
                    EPassiveSkillTriggerType.Int,
                    (int) EAdditionAttributeType.EquipPart,
                    (int) EquipEffectType.EQUIP_ARMOR,
                    EPassiveSkillCombatType.All);
            }

            if (ItemTool.IsWeapon(nPoint))
            {
                nAddPercent = vUser.TriggerPassiveSkill(
                    EPassiveSkillTriggerType.Int,
                    (int) EAdditionAttributeType.EquipPart,
                    (int) EquipEffectType.EQUIP_WEAPON,
                    EPassiveSkillCombatType.All);
            }

            if (ItemTool.IsShouShi(nPoint))
            {
                nAddPercent = vUser.TriggerPassiveSkill(
                    EPassiveSkillTriggerType.Int,
                    (int) EAdditionAttributeType.EquipPart,
                    (int) EquipEffectType.EQUIP_SHOU_SHI,
                    EPassiveSkillCombatType.All);
            }

            // Returns 0 when no group matches.
            return nAddPercent;
        }
        
        //计算神植錄属性
        public static void CalculatePropertyByShenZhiJing(Obj_User vUser, ObjProperty vProperty)
        {
            // Only open functions count.
            if (!vUser.IsOpenFunction((int)EUIFunctionID.ShenZhiJing, false))
                return;
            for (int i = 0; i < vUser.ShenZhiJingDataList.Count; ++i)
            {
                // Key is the plain sum of id and level, not a packed value.
                var key = vUser.ShenZhiJingDataList[i].Id + vUser.ShenZhiJingDataList[i].Level;
                Tab_ShenZhiJingItemLevelUp levelTab =
                    DataInstance<Tab_ShenZhiJingItemLevelUp>.Instance.GetDataById(key);
                if (null == levelTab) continue;
                
                for (int k = 0; k < levelTab.AddPropertyIDList.Count; k++)
                {
                    int nPropertyType = levelTab.AddPropertyIDList[k];
                    int nPropertyValue = levelTab.AddPropertyValueList[k];
                    if (nPropertyType < 0 || nPropertyValue < 0)
                    {
                        continue;
                    }

                    AddPropertyByAttrType(nPropertyType, nPropertyValue, vProperty);
                }
            }
        }
        //计算五行玉璃属性
        public static void CalculatePropertyByWuXingYuanLi(Obj_User vUser, ObjProperty vProperty)
        {
            // Table entries whose key has its mission flag set are added in full.
            int _nBitFlag = vUser.GetMissionMD(EMissionDataId.EMD_WUXINGYULI);
            var dict = DataInstance<Tab_WuXingYuanLi>.Instance.GetData();
            foreach (var tmp in dict)
            {
                if (!BitOperator.GetBitFlag(_nBitFlag, tmp.Key))
                    continue;
                for (var i = 0; i < tmp.Value.AttrIdList.Count; ++i)
                {
                    var nAttrId = tmp.Value.AttrIdList[i];
                    if (nAttrId < 0)
                        continue;
                    AddPropertyByAttrType(nAttrId, tmp.Value.AttrValueList[i], vProperty);
                }
            }
        }
        //计算元神属性
        public static void CalculatePropertyByYuanShen(Obj_User vUser, ObjProperty vProperty)
        {
            // The level row is keyed directly by YuanShenLevel.
            var tabId = vUser.YuanShenLevel;
            var tab = DataInstance<Tab_YuanShenBase>.Instance.GetDataById(tabId);
            if (null != tab)
            {
                for (var i = 0; i < tab.AttrIdList.Count; i++)
                {
                    var nAttrId = tab.AttrIdList[i];
                    if (nAttrId < 0)
                    {
                        continue;
                    }

                    AddPropertyByAttrType(nAttrId, tab.AttrValueList[i], vProperty);
                }
            }
        }
        //幻境属性
        public static void CalculatePropertyByDreamLand(Obj_User vUser, ObjProperty vProperty)
        {
            // For each dream-land base, adds its level row and the star rows of its equipped
            // locked items.
            var unit = vUser.GetDreamLand();
            for (var i = 0; i < unit.Base.Count; ++i)
            {
                var baseUnit = unit.Base[i];
                //计算基础属性
                var tabId = baseUnit.TabId * 1000 + baseUnit.Level;
                // Base row key: table id * 1000 + level.
                var tab = DataInstance<Tab_HuanJingLevel>.Instance.GetDataById(tabId);
                if (null != tab)
                {
                    var nLen = tab.AttrIdList.Count;
                    for (var j = 0; j < nLen; ++j)
                    {
                        var nAttrId = tab.AttrIdList[j];
                        if (nAttrId < 0 || tab.AttrValueList[j] <= 0)
                        {
                            continue;
                        }
                        AddPropertyByAttrType(nAttrId, tab.AttrValueList[j], vProperty);
                    }
                }
                
                //计算装备属性
                for (var j = 0; j < baseUnit.LockEquip.Count; ++j)
                {
                    var equip = baseUnit.LockEquip[j];
                    // Locked items that are not equipped add nothing.
                    if (!equip.IsEquip)
                    {
                        continue;
                    }
                    // Item star row key: table id * 100 + level.
                    var tabId1 = equip.TabId * 100 + equip.Level;
                    var tab1 = DataInstance<Tab_HuanJingEquipStar>.Instance.GetDataById(tabId1);
                    if (null != tab1)
                    {
                        for (var k = 0; k < tab1.AttrIdList.Count; ++k)
                        {
                            var nAttrId = tab1.AttrIdList[k];
                            if (nAttrId < 0 || tab1.AttrValueList[k] <= 0)
                            {
                                continue;
                            }
                            AddPropertyByAttrType(nAttrId, tab1.AttrValueList[k], vProperty);
                        }
                    }
                }
            }
        }
        //变身技能道子属性
        public static void CalculatePropertyByChangeJob8Comprehend(Obj_User vUser, ObjProperty vProperty)
        {
            // A null user adds nothing.
            if(null == vUser)
                return;
            Tab_ChangeJob8ComprehendUp tempTab = null;
            for (int i = 0; i < vUser.ComprehendDataIdList.Count; i++)
            {
                tempTab = DataInstance<Tab_ChangeJob8ComprehendUp>.Instance.GetDataById(vUser.ComprehendDataIdList[i]);
                if (null == tempTab)
                {
                    continue;
                }

                for (int j = 0; j < tempTab.AttrIdList.Count; j++)
                {
                    if (tempTab.AttrIdList[j] < 0)
                        continue;
                    PropertyCalc.AddPropertyByAttrType(
                        tempTab.AttrIdList[j], tempTab.AttrValueList[j], vProperty);
                }
            }
        }
        

        //旧神属性
        public static void CalculatePropertyByOldGod(Obj_User vUser, ObjProperty vProperty)
        {
            // Applies old gods: the selected god's base row, equipment and gems, then suit tiers
            // for all gods.
            for (int i = 0; i < vUser.OldGodList.Count; i++)
            {
                var unit = vUser.OldGodList[i];
                if (null == unit)
                {
                    continue;
                }

                var unitTab = DataInstance<Tab_OldGodUnitBase>.Instance.GetDataById(unit.Id);
                if (null == unitTab)
                {
                    continue;
                }

                // Only the selected god adds its own base row. Equipment and gems count for every
                // god.
                if (vUser.SelectOldGodId == unit.Id)
                {
                    for (var j = 0; j < unitTab.AttrIdList.Count; j++)
                    {
                        var nType = unitTab.AttrIdList[j];
                        var nValue = unitTab.AttrValueList[j];
                        if (nType < 0 || nValue <= 0)
                        {
                            continue;
                        }

                        AddPropertyByAttrType(nType, nValue, vProperty);
                    }
                }

                if (null != unit.EquipList && unit.EquipList.Count > 0)
                {
                    for (int j = 0; j < unit.EquipList.Count; j++)
                    {
                        var tunit = unit.EquipList[j];
                        if (null == tunit)
                        {
                            continue;
                        }

                        var tTab = DataInstance<Tab_OldGodItemBase>.Instance.GetDataById(tunit.Id);
                        if (null == tTab)
                        {
                            continue;
                        }

                        for (var mm = 0; mm < tTab.BaseAttrIdList.Count; ++mm)
                        {
                            var type = tTab.BaseAttrIdList[mm];
                            var val = tTab.BaseAttrValueList[mm];
                            if (type < 0 || val <= 0)
                            {
                                continue;
                            }

                            AddPropertyByAttrType(type, val, vProperty);
                        }

                        for (int mm = 0; mm < tunit.AttrAndValue.Count; mm++)
                        {
                            var attrAndVal = tunit.AttrAndValue[mm];
                            // Old god packing uses 1000, not 10000: 120031 is type 31 and value
                            // 120.
                            var type = attrAndVal % 1000;
                            var val = attrAndVal / 1000;
                            if (type < 0 || val <= 0)
                            {
                                continue;
                            }
                            AddPropertyByAttrType(type, val, vProperty);
                        }

                        //强化属性
                        var level = vUser.GetOldGodStrengthenLevelByGodId(unit.Id, tTab.Component - 1);
                        // Strengthen key: god id * 10000 + component * 1000 + level.
                        var stabId = unit.Id * 10000 + tTab.Component * 1000 + level;
                        var stab = DataInstance<Tab_OldGodItemLevelUp>.Instance.GetDataById(stabId);
                        if (null != stab)
                        {
                            for (var mm = 0; mm < stab.BaseAttrIdList.Count; ++mm)
                            {
                                var type = stab.BaseAttrIdList[mm];
                                var val = stab.BaseAttrValueList[mm];
                                if (type < 0 || val <= 0)
                                {
                                    continue;
                                }

                                AddPropertyByAttrType(type, val, vProperty);
                            }
                        }
                    }
                }

                // Gems count only when the matching equipment slot is filled.
                if (null != unit.InlayList && unit.InlayList.Count > 0)
                {
                    for (int j = 0; j < unit.InlayList.Count; j++)
                    {
                        var info = unit.InlayList[j];
                        if (null == info)
                        {
                            continue;
                        }

                        if (info.IndexList == null || info.IndexList.Count <= 0)
                        {
                            continue;
                        }

                        for (int mm = 0; mm < info.IndexList.Count; mm++)
                        {
                            var index = info.IndexList[mm];
                            if (null == index || null == index.Diamond)
                            {
                                continue;
                            }

                            var tempTab = DataInstance<Tab_OldGodDiamondBase>.Instance.GetDataById(index.Diamond.Id);
                            if (null == tempTab)
                            {
                                continue;
                            }

                            if (!vUser.CheckOldGodEquipByComp(unit.Id, info.Component))
                            {
                                continue;
                            }

                            for (var nn = 0; nn < tempTab.BaseAttrIdList.Count; ++nn)
                            {
                                var nType = tempTab.BaseAttrIdList[nn];
                                var nValue = tempTab.BaseAttrValueList[nn];
                                if (nType < 0 || nValue <= 0)
                                {
                                    continue;
                                }

                                AddPropertyByAttrType(nType, nValue, vProperty);
                            }

                            var level = vUser.GetOldGodDiamondLevelByGodId(unit.Id, info.Component,
                                index.Index);
                            // Gem level key: god id * 100000 + component * 10000 + gem type * 1000
                            // + level.
                            var dekId = unit.Id * 100000 + info.Component * 10000 + tempTab.Type * 1000 +
                                        level;
                            var gDekTab = DataInstance<Tab_OldGodDiamondLevelUp>.Instance.GetDataById(dekId);
                            if (null != gDekTab)
                            {
                                for (var nn = 0; nn < gDekTab.BaseAttrIdList.Count; ++nn)
                                {
                                    var nType = gDekTab.BaseAttrIdList[nn];
                                    var nValue = gDekTab.BaseAttrValueList[nn];
                                    if (nType < 0 || nValue <= 0)
                                    {
                                        continue;
                                    }

                                    AddPropertyByAttrType(nType, nValue, vProperty);
                                }
                            }
                        }
                    }
                }
            }

            //刷新一下套装属性
            vUser.UpdateOldGodInlayDic();
            // UpdateOldGodInlayDic, called just before, refreshes the counts used for suit tiers.
            var oIter = vUser.OldGodDic.GetEnumerator();
            while (oIter.MoveNext())
            {
                var cdic = oIter.Current.Value;
                if (null != cdic)
                {
                    var iter = cdic.GetEnumerator();
                    while (iter.MoveNext())
                    {
                        var keyVal = iter.Current.Key;
                        var tab = DataInstance<Tab_OldGodSuitBase>.Instance.GetDataById(keyVal);
                        if (null == tab)
                        {
                            continue;
                        }

                        // The count picks the tier index, and anything out of range is skipped.
                        var index = GetOldGodSuitIndex(iter.Current.Value);
                        if (index < 0 || index >= tab.SuitIDList.Count)
                        {
                            continue;
                        }

                        var metab = DataInstance<Tab_OldGodSuitAttr>.Instance.GetDataById(tab.SuitIDList[index]);
                        if (null == metab)
                        {
                            continue;
                        }

                        for (var mm = 0; mm < metab.AttrIdList.Count; ++mm)
                        {
                            var type = metab.AttrIdList[mm];
                            var val = metab.AttrValueList[mm];
                            if (type < 0 || val <= 0)
                            {
                                continue;
                            }

                            AddPropertyByAttrType(type, val, vProperty);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 2 or 3 pieces give tier 0, 4 or 5 give tier 1, 6 gives tier 2, and any other count gives
        /// -1.
        /// </summary>
        private static int GetOldGodSuitIndex(int nCount)
        {
            var nIndex = -1;
            switch (nCount)
            {
                case 2:
                case 3:
                    nIndex = 0;
                    break;
                case 4:
                case 5:
                    nIndex = 1;
                    break;
                case 6:
                    nIndex = 2;
                    break;
            }

            return nIndex;
        }

        /// <summary>
        /// HP, attack and defence count as essential.
        /// </summary>
        public static bool IsEssentialAttr(EPropertyType type)
        {
            return type == EPropertyType.PROP_HP || type == EPropertyType.PROP_PMATTACK || type == EPropertyType.PROP_PMDEFENSE;
        }

        //无双套装属性
        public static void CalculatePropertyWuShuangSuit(Obj_User vUser, ObjProperty vProperty)
        {
            // Each WuShuang suit adds its row and skips negative ids.
            var vec = vUser.GetWuShuangSuits();
            for (var i = 0; i < vec.Count; i++)
            {
                var tab = DataInstance<Tab_TaoZhuangAttr>.Instance.GetDataById(vec[i].SuitID);
                if (null == tab)
                {
                    continue;
                }

                for (var j = 0; j < tab.AttrList.Count; j++)
                {
                    var attr = tab.AttrList[j];
                    if(attr < 0)
                        continue;
                    AddPropertyByAttrType(attr, tab.AttrValueList[j], vProperty);
                }
            }
        }
        //获取装扮图鉴属性
        public static void CalculatePropertyRongYaoSuit(Obj_User vUser, ObjProperty vProperty)
        {
            // Each RongYao suit adds its row and skips negative ids.
            var vec = vUser.GetRongYaoSuits();
            for (var i = 0; i < vec.Count; i++)
            {
                var tab = DataInstance<Tab_RongYaoCollectionUpdate>.Instance.GetDataById(vec[i].SuitID);
                if (null == tab)
                {
                    continue;
                }

                for (var j = 0; j < tab.AttrIDList.Count; j++)
                {
                    var attr = tab.AttrIDList[j];
                    if(attr < 0)
                        continue;
                    AddPropertyByAttrType(attr, tab.AttrValueList[j], vProperty);
                }
            }
        }
        
       

        //计算伴生属性
        public static void CalculatePropertyPeiShi(Obj_User vUser, ObjProperty vProperty)
        {
            // Each PeiShi item adds its base row and skips negative ids.
            var vec = vUser.GetPeiShiList();
            for (var i = 0; i < vec.Count; i++)
            {
                var tab = DataInstance<Tab_PeiShiCompoundBase>.Instance.GetDataById(vec[i].Id);
                
                if (null == tab)
                {
                    continue;
                }

                for (var j = 0; j < tab.AttrIdList.Count; j++)
                {
                    var attr = tab.AttrIdList[j];
                    if(attr < 0)
                        continue;
                    AddPropertyByAttrType(attr, tab.AttrValueList[j], vProperty);
                }
            }
        }

        //计算特权属性
        public static void CalculatePropertyPrivilege(Obj_User vUser, ObjProperty vProperty)
        {
            // The privilege factor is truncated to int and added as a PvP percentage when
            // positive.
            var nFactor = (int) vUser.GetPrivilegeFactor(EPrivilegeId.HuFaFaFashang);
            if (nFactor > 0)
            {
                AddPropertyByAttrType((int) EPropertyType.PROP_PVP_DAMAGE_INC_PERCENT, nFactor, vProperty);
            }

            nFactor = (int) vUser.GetPrivilegeFactor(EPrivilegeId.HuFaFaFangYu);
            if (nFactor > 0)
            {
                AddPropertyByAttrType((int) EPropertyType.PROP_PVP_DAMAGE_DEC_PERCENT, nFactor, vProperty);
            }
        }

        //图鉴属性加成
        public static void CalculatePropertyByCollection(Obj_User vUser, ObjProperty vProperty)
        {
            // For each collection, adds the first ProcessIndex suit rows of its activated set.
            List<SMDCollectUnit> allData = vUser.UserCollectData.EquipCollectData;

            foreach(var data in allData)
            {
                foreach (var process in data.ProcessInfo)
                {
                    // A progress of 0 or below adds nothing.
                    if (process.ProcessIndex <= 0) continue;
              
                    var tab = DataInstance<Tab_EquipCollectSuitInfo>.Instance.GetDataById(process.ActivateId);
                    if (null == tab) continue;
                    // Capped at the list length, so progress 5 with 3 suits adds 3 rows.
                    for (var idx = 0; idx < process.ProcessIndex && idx < tab.CollectSuitIDList.Count; ++idx)
                    {
                        var tabId = tab.CollectSuitIDList[idx];
                        var suit = DataInstance<Tab_EquipCollectSuit>.Instance.GetDataById(tabId);
                        if (null == suit)
                        {
                            continue;
                        }

                        for (int i = 0; i < suit.AttrList.Count; i++)
                        {
                            var type = suit.AttrList[i];
                            if (type < 0)
                            {
                                continue;
                            }
                            AddPropertyByAttrType(type, suit.AttrValueList[i], vProperty);
                        }
                    }
                }
            }
        }
        //计算时装属性
        public static void CalculatePropertyFitting(Obj_User vUser, ObjProperty vProperty)
        {
            // Adds fashion, wing and pet star level rows, then fashion percentage bonuses on the
            // summed HP, attack and defence.
            long nMaxHp = 0;
            int nAttack = 0;
            int nDefence = 0;

            //时装
            var data = vUser.GetAvatarData();
            if (null != data)
            {
                var units = data.AvatarUnits;
                for (var i = 0; i < units.Count; i++)
                {
                    var tab = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(units[i].LevelUpId);
                    if (null == tab)
                    {
                        continue;
                    }

                    // Levels count from the row's MinLevel, so level 7 with MinLevel 5 adds 2
                    // increments.
                    var level = units[i].SmallLevel - tab.MinLevel;
                    for (var j = 0; j < tab.AttrIDList.Count; j++)
                    {
                        var type = tab.AttrIDList[j];
                        if (type < 0)
                        {
                            continue;
                        }

                        // Base 100 with step 20 at 2 levels adds 140.
                        var nValue = tab.AttrValueList[j] + tab.AttrValueIncList[j] * level;
                        AddPropertyByAttrType(type, nValue, vProperty);
                        if (type == 0)
                        {
                            nMaxHp += nValue;
                        }
                        else if (type == 30)
                        {
                            nAttack += nValue;
                        }
                        else if (type == 31)
                        {
                            nDefence += nValue;
                        }
                    }
                }
            }

            //翅膀
            var wings = vUser.GetWingUnits();
            if (null != wings)
            {
                for (var i = 0; i < wings.Count; i++)
                {
                    var tab = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(wings[i].LevelUpId);
                    if (null == tab)
                    {
                        continue;
                    }

                    var level = wings[i].SmallLevel - tab.MinLevel;
                    for (int j = 0; j < tab.AttrIDList.Count; j++)
                    {
                        var type = tab.AttrIDList[j];
                        if (type < 0)
                        {
                            continue;
                        }
                            
                        var value = tab.AttrValueList[j] + tab.AttrValueIncList[j] * level;
                        AddPropertyByAttrType(type, value, vProperty);
                        if (type == 0)
                        {
                            nMaxHp += value;
                        }
                        else if (type == 30)
                        {
                            nAttack += value;
                        }
                        else if (type == 31)
                        {
                            nDefence += value;
                        }
                    }
                }
            }
            //伙伴宠物星级属性
            var petStars = vUser.GetPetDataStarList();
            // Pet stars use the same fitting table and the same formula.
            if (null != petStars)
            {
                for (var i = 0; i < petStars.Count; i++)
                {
                    var tab = DataInstance<Tab_FittingLevelUp>.Instance.GetDataById(petStars[i].LevelUpId);
                    if (null == tab)
                    {
                        continue;
                    }
                        
                    var level = petStars[i].SmallLevel - tab.MinLevel;
                    for (var j = 0; j < tab.AttrIDList.Count; j++)
                    {
                        var type = tab.AttrIDList[j];
                        if (type < 0)
                        {
                            continue;
                        }

                        var value = tab.AttrValueList[j] + tab.AttrValueIncList[j] * level;
                        AddPropertyByAttrType(type, value, vProperty);
                        if (type == 0)
                        {
                            nMaxHp += value;
                        }
                        else if (type == 30)
                        {
                            nAttack += value;
                        }
                        else if (type == 31)
                        {
                            nDefence += value;
                        }
                    }
                }
            }

            // Only the bonus part is written to vUser.ActualProperty. 1000 HP at 1500 adds 150.
            if (nMaxHp > 0 && vUser.ActualProperty.HpIncPercentByFashion > 0)
            {
                nMaxHp = (long)(nMaxHp * (vUser.ActualProperty.HpIncPercentByFashion / 10000.0f));

                vUser.ActualProperty.SetHpMax(Operate_Type.OT_NUMBER, nMaxHp);
            }

            if (nAttack > 0 &&
                vUser.ActualProperty.PMAttackIncPercentByFashion > 0)
            {
                nAttack = (int)(nAttack *
                                (vUser.ActualProperty.PMAttackIncPercentByFashion / 10000.0f));

                vUser.ActualProperty.SetPMAttack(Operate_Type.OT_NUMBER, nAttack);
            }

            if (nDefence > 0 &&
                vUser.ActualProperty.PMDefenceIncPercentByFashion > 0)
            {
                nDefence = (int)(nDefence *
                                 (vUser.ActualProperty.PMDefenceIncPercentByFashion / 10000.0f));

                vUser.ActualProperty.SetPMDefence(Operate_Type.OT_NUMBER, nDefence);
            }
        }
    }
}
