/*
 * Handles a player's war pets: releasing them for integral, deploying or recalling one, levelling
 * and forgetting pet skills, rolling talents, inheriting talents from another pet, firing the
 * deployed pet's attack skill and reading its skill bonuses. The deployed pet's guid from
 * GetCurrGoToWarId is the shared state. Deploying registers passive skills built from the pet's
 * base config, learned skills and talents, and WarPetRest removes the same ids. Each skill's
 * TalentAddLevel is kept in step with the pet's talents by adding a talent's level when it is
 * gained and subtracting it when it is lost. Release, skill level-up, skill forget, talent learn
 * and inherit all refuse to touch the deployed pet.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public partial class Obj_User
    {
        /// <summary>
        /// 放生战宠
        /// </summary>
        /// <param name="nGuid">战宠的唯一ID</param>
        public void WarPetRelease(long nGuid)
        {
            //参战中的战宠，不允许放生
            if (GetCurrGoToWarId() == nGuid)
            {
                // Every early return in this method sends nothing to the client, except the
                // password prompt and the full-bag tip below.
                return;
            }

            //战宠存在性
            SMDWarPetData smdWarPetData = GetSMDWarPetData(nGuid);
            if (smdWarPetData == null)
            {
                return;
            }

            //配置存在性
            Tab_WarPetBase tabWarPetBase
                = DataInstance<Tab_WarPetBase>.Instance.GetDataById(smdWarPetData.TabId);
            // Without the base config no pet data has been touched yet, so returning here leaves
            // the pet intact.
            if (tabWarPetBase == null)
            {
                return;
            }

            //高阶激活了2级密码保护的真元，则放生需要进行密码验证
            if (tabWarPetBase.Quality > 4
                && GetMissionMF(EMissionFlagId.EMFI_WarpetLevel)
                && !string.IsNullOrEmpty(Level2Pwd))
            {
                // A quality above 4, the EMFI_WarpetLevel mission flag set and a non-empty
                // Level2Pwd together block the release. The client only gets a prompt to open
                // password entry, and nothing is removed.
                GC_OpenLevel2Pwd pwdPrompt = new GC_OpenLevel2Pwd();
                GetPlayer().SendMessage(pwdPrompt);
                return;
            }

            //牵绊宠物，不能放生
            SMDWarPetArrayData warPetArrayData = GetWarPetArrayData();
            // If the array data is missing, the release is refused outright, not treated as "no
            // bonded pets".
            if (warPetArrayData == null)
            {
                return;
            }
            if (warPetArrayData.warPetArrayList.Contains(nGuid))
            {
                return;
            }

            // The bag is checked against the number of equipped items before anything moves. If it
            // is too full, the pet and its equipment stay untouched.
            if (IsWarPetBagFull(smdWarPetData.EquipedList.Count))
            {
                SendServerTips("#{30010052}", ETipsType.Tips_Type_Normal);
                return;
            }

            for (int i = 0; i < smdWarPetData.EquipedList.Count; i++)
            {
                // What goes into the bag and to the client is the result of
                // ServerHelper.CloneData, not the list entry itself. The original entries are
                // dropped when the list is cleared after the loop.
                SMDWarPetEquipData equipCopy
                    = ServerHelper.CloneData(typeof(SMDWarPetEquipData), smdWarPetData.EquipedList[i]) as SMDWarPetEquipData;
                AddWarPetEquipData(equipCopy);

                GC_AddWarPetEquip equipMsg = new GC_AddWarPetEquip();
                equipMsg.EquipData = equipCopy;
                GetPlayer().SendMessage(equipMsg);
            }
            // From here on the equipment exists only in the bag, so a later failure cannot lose
            // it.
            smdWarPetData.EquipedList.Clear();

            //计算宠物升级获得的宠物经验
            long releaseExp = 0;
            // Sums PetExp over the level-up rows for levels 1 through Level, keyed
            // TabId*1000+level. For example, TabId 12 at level 3 reads rows 12001, 12002 and
            // 12003. Missing rows add nothing. A level-0 pet never enters the loop.
            for (int i = 1, level = smdWarPetData.Level; i <= level; i++ )
            {
                Tab_WarPetLevelUp tabWPLU
                    = DataInstance<Tab_WarPetLevelUp>.Instance.GetDataById(smdWarPetData.TabId * 1000 + i);
                if (tabWPLU == null)
                {
                    continue;
                }

                releaseExp += tabWPLU.PetExp;
            }
            //放生恢复系数:60%
            releaseExp = (Int64)(releaseExp * 0.6);
            // The cast truncates: a sum of 1001 becomes 600 after the 0.6 factor. The base table's
            // ReleaseExp is added only when this part is positive, so a pet whose sum comes to 0
            // gives no integral at all.
            if (releaseExp > 0)
            {
                AddWarPetCurrIntegral(releaseExp + tabWarPetBase.ReleaseExp);
            }

            // The pet is deleted only after its equipment and integral are handed out. The local
            // smdWarPetData reference is still read by the log call below.
            DelectSMDWarPetData(smdWarPetData);

            // The client gets the released guid plus the new integral total, not just the amount
            // gained.
            GC_WarPetRelease ret = new GC_WarPetRelease();
            ret.Guid = nGuid;
            ret.CurrIntegral = GetWarPetCurrIntegral();
            GetPlayer().SendMessage(ret);

            // The level and releaseExp logged here are the pre-deletion level and the scaled
            // amount, without the base ReleaseExp.
            LogSystem.PlayerDevelopment.Info("[WarPetRelease]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, WarPetGuid: {4}, WarPetTabId: {5}, WarPetName: {6}, WarPetLevel: {7}, releaseExp: {8}",
                                            GetPlayer().GetObjLogin().Account,
                                            GetGuid().m_lGuid,
                                            GetName(),
                                            DBConfig.WorldId,
                                            nGuid,
                                            tabWarPetBase.ID,
                                            tabWarPetBase.Name,
                                            smdWarPetData.Level,
                                            releaseExp);
        }


        /// <summary>
        /// 参战宠物
        /// </summary>
        /// <param name="nGuid">战宠的唯一ID</param>
        public void WarPetGoToWarAndRest(long nGuid)
        {
            // A positive guid equal to the deployed one is a no-op: no recalculation and no reply.
            // A guid of 0 or less means recall.
            if (nGuid > 0 && nGuid == GetCurrGoToWarId())
            {
                return;
            }

            //移除之前的参战宠物相关的技能
            if (GetCurrGoToWarId() > 0)
            {
                // The old pet's passives are removed while GetCurrGoToWarId still points at it.
                // WarPetRest looks the pet up by that id, so this has to happen before the id is
                // changed below.
                WarPetRest();
            }
           
            // The recall path clears both the deployed guid and the tab id to -1. The broadcast
            // with -1 tells clients in the zone to stop drawing the follower model.
            if (nGuid <= 0)
            {
                //如果nGuid小于0，则收回战宠
                SetCurrGoToWarId(-1);
                SetWarPetTabId(-1);

                GC_BroadCastAttr msg = new GC_BroadCastAttr();
                msg.ObjId = ObjId;
                msg.ShowWarPetGuid = -1;
                msg.ShowWarPetId = -1;
                GetScene().BroadCast(msg, ZoneID);
            }
            else 
            { 
                //战宠是否存在
                SMDWarPetData smdWarPetData = GetSMDWarPetData(nGuid);
                // An unknown guid or missing config returns without a reply and without
                // recalculating properties.
                if (smdWarPetData == null)
                {
                    return;
                }

                //战宠配置是否存在
                Tab_WarPetBase tabWarPetBase 
                    = DataInstance<Tab_WarPetBase>.Instance.GetDataById(smdWarPetData.TabId);
                if (tabWarPetBase == null)
                {
                    return;
                }

                //算出这只战斗宠物的战斗力，并更新缓存
                if (tabWarPetBase.Generation >= 2)
                {
                    // Combat power is computed only for generation 2 or higher. A level of 0 or
                    // less is clamped to 1, so a level-0 pet with TabId 12 reads row 12001.
                    int tmp_level = smdWarPetData.Level;
                    if (tmp_level <= 0)
                    {
                        tmp_level = 1;
                    }
                    Tab_WarPetLevelUp tabWarPetLevelUp
                        = DataInstance<Tab_WarPetLevelUp>.Instance.GetDataById(smdWarPetData.TabId * 1000 + tmp_level);
                    if (tabWarPetLevelUp == null)
                    {
                        // A missing level-up row aborts the whole deployment here, not just the
                        // combat calculation.
                        return;
                    }

                    // Each attribute adds AttrValList[i] * Ratio, truncated to int per attribute,
                    // with -1 values skipped. For example, a value of 100 with ratio 1.5 adds 150.
                    // AttrIdList is read at the same index, so the two lists are parallel.
                    int nWarPetCombat = 0;
                    for (int i = 0; i < tabWarPetLevelUp.AttrValList.Count; i++)
                    {
                        if (tabWarPetLevelUp.AttrValList[i] == -1)
                        {
                            continue;
                        }
                        Tab_AttrPowerBase tab = DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(tabWarPetLevelUp.AttrIdList[i]);
                        if (tab != null)
                        {
                            nWarPetCombat += (int)(tabWarPetLevelUp.AttrValList[i] * tab.Ratio);
                        }
                    }
                    // m_nLastWarPetCombat only ever rises. A pet is recorded into MaxGuild only
                    // when its power beats every value seen before.
                    if (m_nLastWarPetCombat < nWarPetCombat)
                    {
                        m_nLastWarPetCombat = nWarPetCombat;
                        SMDWarPetBaseData smdWarPetBaseData = GetSMDWarPetBaseData();
                        smdWarPetBaseData.MaxGuild = smdWarPetData.TabId; //登录时补充未算出的值
                    }
                }

                // The bool result is not checked. The deployed id is set right after regardless,
                // which is the order WarPetRest relies on the next time.
                WarPetGoToWar(nGuid);
                
                SetCurrGoToWarId(nGuid);
            }

            // Recalculation runs on both the recall and deploy paths, so removed and added
            // passives take effect before the client is told the new guid. On recall that guid is
            // 0 or less.
            ReCalculateProperty(ERefeshAttrType.ERA_Normal);

            GC_WarPetGoToWar ret = new GC_WarPetGoToWar();
            ret.Guid = nGuid;
            GetPlayer().SendMessage(ret);
        }

        private void WarPetRest()
        {
            // Undoes what WarPetGoToWar added for the currently deployed pet: its base passive,
            // each learned skill's SkillId, and each talent's impact id. A missing pet or config
            // leaves everything registered.
            SMDWarPetData smdWarPetData = GetSMDWarPetData(GetCurrGoToWarId());
            if (smdWarPetData == null)
            {
                return;
            }
            Tab_WarPetBase tabWarPetBase
                = DataInstance<Tab_WarPetBase>.Instance.GetDataById(smdWarPetData.TabId);
            if (tabWarPetBase == null)
            {
                return;
            }

            //原本的被动技能效果值
            DeletePassiveSkill(tabWarPetBase.PassiveSkilId);

            //原本已学会的宠物技能
            for (int i = 0; i < smdWarPetData.WarPetSkillData.Count; i++)
            {
                Tab_WarPetSkill tabWarPetSkill =
                    DataInstance<Tab_WarPetSkill>.Instance.GetDataById(smdWarPetData.WarPetSkillData[i].SkillTabId);
                if (tabWarPetSkill == null)
                {
                    continue;
                }

                // This removes the SkillId of every learned skill with a config, including skills
                // whose talent impact replaced the plain skill passive at deployment.
                DeletePassiveSkill(tabWarPetSkill.SkillId);
            }

            //原本已学会的宠物天赋
            for (int i = 0; i < smdWarPetData.WarPetTalentData.Count; i++)
            {
                Tab_WarPetTalent tabWarPetTalent
                    = DataInstance<Tab_WarPetTalent>.Instance.GetDataById(smdWarPetData.WarPetTalentData[i].TalentTabId);
                if (tabWarPetTalent == null)
                {
                    continue;
                }

                SMDWarPetSkillData warPetSkillData = GetWarPetSkillData(smdWarPetData.WarPetSkillData, tabWarPetTalent.SkillId);
                if (warPetSkillData != null)
                {
                    // The impact id is AddImpact + Level + TalentAddLevel - 1; for example, 5000
                    // with Level 2 and TalentAddLevel 1 gives 5002. It only matches the id added
                    // at deployment if neither level changed since then. The mutating methods here
                    // refuse the deployed pet, which keeps those levels fixed.
                    DeletePassiveSkill(tabWarPetTalent.AddImpact + (warPetSkillData.Level + warPetSkillData.TalentAddLevel - 1));
                }
            }
        }

        //供内部引用
        private bool WarPetGoToWar(long nGuid, bool bSysClient = true)
        {
            //战宠是否存在
            SMDWarPetData smdWarPetData = GetSMDWarPetData(nGuid);
            // Returns false, adding nothing, when the pet or its base config is missing.
            // bSysClient decides whether the tab id is stored and clients are told to draw the
            // pet; the shown caller uses the default true.
            if (smdWarPetData == null)
            {
                return false;
            }

            //战宠配置是否存在
            Tab_WarPetBase tabWarPetBase
                = DataInstance<Tab_WarPetBase>.Instance.GetDataById(smdWarPetData.TabId);
            if (tabWarPetBase == null)
            {
                return false;
            }

            //有被动技能
            if (tabWarPetBase.PassiveSkilId > 0)
            {
                // A PassiveSkilId of 0 or less means the base config has no passive to add.
                AddPassiveSkill(tabWarPetBase.PassiveSkilId);
            }

            //添加参战宠物已学会的宠物技能(过滤与宠物天赋相冲突的)
            List<int> warPetSkillIdList = new List<int>();
            // Talents are handled first. For each talent whose skill the pet has learned, the
            // talent impact is added at an id offset by the skill's level. The skill id is
            // recorded so the second loop does not also add that skill's plain passive.
            for (int i = 0; i < smdWarPetData.WarPetTalentData.Count; i++)
            {
                Tab_WarPetTalent tabWarPetTalent
                    = DataInstance<Tab_WarPetTalent>.Instance.GetDataById(smdWarPetData.WarPetTalentData[i].TalentTabId);
                if (tabWarPetTalent == null)
                {
                    continue;
                }

                Tab_WarPetSkill tabWarPetSkill =
                    DataInstance<Tab_WarPetSkill>.Instance.GetDataById(tabWarPetTalent.SkillId);
                if (tabWarPetSkill == null)
                {
                    continue;
                }

                SMDWarPetSkillData warPetSkillData = GetWarPetSkillData(smdWarPetData.WarPetSkillData, tabWarPetTalent.SkillId);
                if (warPetSkillData != null)
                {
                    // This uses the same id formula as WarPetRest, with AddImpact as the base and
                    // the offset of Level + TalentAddLevel - 1.
                    AddPassiveSkill(tabWarPetTalent.AddImpact + (warPetSkillData.Level + warPetSkillData.TalentAddLevel - 1));
                    warPetSkillIdList.Add(tabWarPetTalent.SkillId);
                }
            }
            // Skills not covered by a talent contribute their own SkillId as a passive.
            for (int i = 0; i < smdWarPetData.WarPetSkillData.Count; i++)
            {
                if (warPetSkillIdList.Contains(smdWarPetData.WarPetSkillData[i].SkillTabId))
                {
                    continue;
                }

                Tab_WarPetSkill tabWarPetSkill =
                    DataInstance<Tab_WarPetSkill>.Instance.GetDataById(smdWarPetData.WarPetSkillData[i].SkillTabId);
                if (tabWarPetSkill == null)
                {
                    continue;
                }

                AddPassiveSkill(tabWarPetSkill.SkillId);
            }

            if (bSysClient == true)
            {
                // Unlike WarPetGoToWarAndRest, this does not set the deployed guid; the caller
                // does that.
                SetWarPetTabId(tabWarPetBase.ID);
                //通知主客户端&其他主客户端进行跟宠模型的绘制
                GC_BroadCastAttr msg = new GC_BroadCastAttr();
                msg.ObjId = ObjId;
                msg.ShowWarPetGuid = nGuid;
                msg.ShowWarPetId = smdWarPetData.TabId;
                GetScene().BroadCast(msg, ZoneID);
            }

            return true;
        }

        //查找已学会的技能
        private SMDWarPetSkillData GetWarPetSkillData(List<SMDWarPetSkillData> warPetSkillData, int skillTabId)
        {
            // Returns the first entry with the given SkillTabId, or null. The list itself must not
            // be null.
            if (warPetSkillData.Count <= 0)
            {
                return null;
            }

            for (int i = 0; i < warPetSkillData.Count; i++)
            {
                if (warPetSkillData[i].SkillTabId == skillTabId)
                {
                    return warPetSkillData[i];
                }
            }

            return null;
        }

        /// <summary>
        /// 升级宠物技能
        /// </summary>
        /// <param name="nGuid">战宠的唯一ID</param>
        /// <param name="nSkillTabId">宠物技能配置ID</param>
        /// <param name="nComponet">宠物技能所属领域</param>
        public void WarPetSkillLevelUp(long nGuid, int nSkillTabId, int nComponet)
        {
            // A guid of 0 passes this check; a skill id must be positive and a component must not
            // be negative.
            if (!(nGuid >= 0 && nSkillTabId > 0))
            {
                return;
            }
            else if (nComponet < 0)
            {
                return;
            }

            //参战中的战宠，不允许升级
            if (nGuid == GetCurrGoToWarId())
            {
                return;
            }

            //查找并校验战宠技能的配置
            Tab_WarPetSkill tabWarPetSkill = DataInstance<Tab_WarPetSkill>.Instance.GetDataById(nSkillTabId);
            if (tabWarPetSkill == null)
            {
                return;
            }

            // Component 0 only accepts Type 1 skills. UseWarPetSkill later takes the component-0
            // skill of Type 1 as the attack skill.
            if (nComponet == 0 && tabWarPetSkill.Type != 1)
            {
                return;
            }

            //查找并校验战宠的合法性
            SMDWarPetData smdWarPetData = GetSMDWarPetData(nGuid);
            if (smdWarPetData == null)
            {
                return;
            }

            // The limit row id is component + 1, so component 0 reads row 1. The pet's level must
            // reach that row's LimitLevel.
            Tab_WarPetSkillLimit tabWarPetSkillLimit = DataInstance<Tab_WarPetSkillLimit>.Instance.GetDataById(nComponet + 1);
            if (tabWarPetSkillLimit == null || smdWarPetData.Level < tabWarPetSkillLimit.LimitLevel)
            {
                return;
            }

            //查找并校验战宠技能是否已经学会
            SMDWarPetSkillData warPetSkillData = null;
            // The same skill already placed in another component is rejected. The first entry
            // found in this component must be this very skill and below MaxLevel to be upgraded.
            // With no entry in the component, the skill is learned new.
            for (int i = 0; i < smdWarPetData.WarPetSkillData.Count; i++)
            {
                if (smdWarPetData.WarPetSkillData[i].Component != nComponet && smdWarPetData.WarPetSkillData[i].SkillTabId == nSkillTabId)
                {
                    //战宠技能同一时间只允许加点在一个领域上
                    return;
                }

                if (smdWarPetData.WarPetSkillData[i].Component == nComponet)
                {
                    if (smdWarPetData.WarPetSkillData[i].Level >= tabWarPetSkill.MaxLevel)
                    {
                        return;
                    }
                    else if (smdWarPetData.WarPetSkillData[i].SkillTabId != nSkillTabId)
                    {
                        return; //战宠技能显隐规则:后续的技能不能覆盖先前的技能
                    }

                    warPetSkillData = smdWarPetData.WarPetSkillData[i];
                    break;
                }
            }

            //尝试获得战宠技能的升级消耗
            int nSkillLevel = 0;
            // The cost row id is SkillTabId*1000 + current level + 1. For example, skill 301 at
            // level 2 reads 301003, and a new skill reads 301001. Levelling from 0 to N therefore
            // consumes rows 1 through N.
            if (warPetSkillData != null)
            {
                nSkillLevel = warPetSkillData.Level;
            }
            
            Tab_WarPetSkillLevelUp tabWarPetSkillLevelUp
                = DataInstance<Tab_WarPetSkillLevelUp>.Instance.GetDataById(nSkillTabId * 1000 + nSkillLevel + 1);
            if (tabWarPetSkillLevelUp == null)
            {
                return;
            }

            // The count is checked before deleting, and nothing changes unless DeleteItemById
            // itself returns true.
            int nCountInBag = GetItemBag().GetItemCountById(tabWarPetSkillLevelUp.CostItemId);
            if (nCountInBag < tabWarPetSkillLevelUp.CostItemNum)
            {
                return;
            }

            if (ItemOperator.DeleteItemById(this, 
                                            tabWarPetSkillLevelUp.CostItemId, 
                                            EItemDel.IDFS_WarpetSkillLevelUp, 
                                            tabWarPetSkillLevelUp.CostItemNum))
            {
                // A new skill starts at level 1 with the bonus its component already gets from
                // existing talents. An upgrade only raises Level and keeps its TalentAddLevel.
                if (warPetSkillData == null)
                {
                    warPetSkillData = new SMDWarPetSkillData();
                    warPetSkillData.SkillTabId = nSkillTabId;
                    warPetSkillData.Component = nComponet;
                    warPetSkillData.Level = 1;

                    smdWarPetData.WarPetSkillData.Add(warPetSkillData);

                    int nTalentAddLevel = GetSkillTalentAddLevel(smdWarPetData.WarPetTalentData, nComponet);
                    if (nTalentAddLevel > 0)
                    {
                        warPetSkillData.TalentAddLevel = nTalentAddLevel;
                    }
                }
                else
                {
                    warPetSkillData.Level++;
                }

                // The reply carries the updated entry itself, including Component and
                // TalentAddLevel.
                GC_WarPetSkillLevelUp ret = new GC_WarPetSkillLevelUp();
                ret.Guid = nGuid;
                ret.WarPetSkillData = warPetSkillData;
                GetPlayer().SendMessage(ret);

                LogSystem.PlayerDevelopment.Info("[WarPetSkillLevelUp]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, WarPetGuid: {4}, WarPetTabId: {5}, nSkillTabId: {6}, nSkillLevel: {7}",
                                                 GetPlayer().GetObjLogin().Account,
                                                 GetGuid().m_lGuid,
                                                 GetName(),
                                                 DBConfig.WorldId,
                                                 nGuid,
                                                 smdWarPetData.TabId,
                                                 warPetSkillData.SkillTabId,
                                                 warPetSkillData.Level);
            }
        }

        /// <summary>
        /// Sums the Level of talents matching a component, using the same matching as
        /// TalentLearnUpdateSkillLevel. Component -1 never counts, and 100 counts for every
        /// component except 0. For example, talents of Component 2 at level 1 and Component 100 at
        /// level 2 give 3 for component 2 and 0 for component 0.
        /// </summary>
        private int GetSkillTalentAddLevel(List<SMDWarPetTalentData> warPetTalentDataList, int nComponet)
        {
            int nLevel = 0;
            for (int i = 0; i < warPetTalentDataList.Count; i++)
            {
                Tab_WarPetTalent tabWarPetTalent =
                       DataInstance<Tab_WarPetTalent>.Instance.GetDataById(warPetTalentDataList[i].TalentTabId);
                if (tabWarPetTalent == null)
                {
                    continue;
                }
                if (tabWarPetTalent.Component == -1)
                {
                    continue;
                }
                if (tabWarPetTalent.Component == 100 && nComponet == 0)
                {
                    continue;
                }

                if (tabWarPetTalent.Component == nComponet || tabWarPetTalent.Component == 100)
                {
                    nLevel += tabWarPetTalent.Level;
                }
            }

            return nLevel;
        }

        /// <summary>
        /// 遗忘战宠技能
        /// </summary>
        /// <param name="nGuid">战宠的唯一ID</param>
        /// <param name="nSkillTabId">宠物技能配置ID</param>
        /// <param name="bBindYuanBao">选中遗忘后所有技能，使用绑元进行遗忘</param>
        /// <param name="bIsForgetAllSkill">是不是遗忘所有技能， true遗忘所有技能</param>
        public void WarPetSkillForget(long nGuid, int nSkillTabId, bool bBindYuanBao, bool bIsForgetAllSkill)
        {
            // A skill id of 0 passes this check; in forget-all mode the skill id is not used at
            // all.
            if (nGuid < 0 || nSkillTabId < 0)
            {
                return;
            }

            //参战中的战宠，不允许遗忘技能
            if (nGuid == GetCurrGoToWarId())
            {
                return;
            }

            //查找并校验战宠的合法性
            SMDWarPetData smdWarPetData = GetSMDWarPetData(nGuid);
            if (smdWarPetData == null)
            {
                return;
            }

            if (bIsForgetAllSkill)
            {
                // Forget-all is dispatched only after the deployed-pet and existence checks above.
                WarPetSkillForgetAll(nGuid, smdWarPetData, bBindYuanBao);
                return;
            }

            //查找并校验战宠技能是否已经学会
            SMDWarPetSkillData warPetSkillData = null;
            for (int i = 0; i < smdWarPetData.WarPetSkillData.Count; i++)
            {
                if (smdWarPetData.WarPetSkillData[i].SkillTabId == nSkillTabId)
                {
                    warPetSkillData = smdWarPetData.WarPetSkillData[i];
                    break;
                }
            }
            // Forgetting a skill the pet never learned changes nothing and sends no reply.
            if (warPetSkillData == null)
            {
                return;
            }

            // With bind yuanbao, 200 bound tokens are charged and the items spent on the skill are
            // refunded. Without it, the skill is dropped with no cost and no refund.
            if (bBindYuanBao)
            {
                // Both checks must pass before DelMoney runs.
                if (!CanDelMoneyByPwdStage(MONEYTYPE.MT_BindToken, 200))
                {
                    return;
                }

                if (!CanDelMoney(MONEYTYPE.MT_BindToken, 200))
                {
                    return;
                }

                DelMoney(MONEYTYPE.MT_BindToken, 200, EMoneySource.EMYS_WarpetSkill);

                int nItemId = 0;
                int nItemCount = 0;
                // This sums CostItemNum over rows 1 through Level, which are exactly the rows
                // consumed while learning. For example, costs of 2, 3 and 5 give 10. The whole
                // count is created as the CostItemId of the highest existing row.
                for (int i = 1; i <= warPetSkillData.Level; i++)
                {
                    Tab_WarPetSkillLevelUp tabWarPetSkillLevelUp
                        = DataInstance<Tab_WarPetSkillLevelUp>.Instance.GetDataById(nSkillTabId * 1000 + i);
                    if (tabWarPetSkillLevelUp == null)
                    {
                        continue;
                    }

                    nItemId     = tabWarPetSkillLevelUp.CostItemId;
                    nItemCount += tabWarPetSkillLevelUp.CostItemNum;
                }

                //返还玩家学习技能时所消耗的道具
                if (nItemCount > 0 && nItemId > 0)
                {
                    ItemOperator.CreateItemToBag(this, nItemId, nItemCount, true);
                }
            }
            
            // Removing the entry also discards its TalentAddLevel. No talent data needs adjusting,
            // because the bonus lived only on the skill.
            smdWarPetData.WarPetSkillData.Remove(warPetSkillData);

            GC_WarPetSkillForget ret = new GC_WarPetSkillForget();
            ret.Guid = nGuid;
            ret.SkillId = nSkillTabId;
            ret.IsForgetAllSkill = false;
            GetPlayer().SendMessage(ret);

            LogSystem.PlayerDevelopment.Info("[WarPetSkillForget]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, WarPetGuid: {4}, WarPetTabId: {5}, nSkillTabId: {6}",
                                             GetPlayer().GetObjLogin().Account,
                                             GetGuid().m_lGuid,
                                             GetName(),
                                             DBConfig.WorldId,
                                             nGuid,
                                             smdWarPetData.TabId,
                                             nSkillTabId);
        }

        /// <summary>
        /// Clears every learned skill on the pet. With bind yuanbao it first charges 200 tokens per
        /// skill and refunds each skill's items, the same way as the single-skill forget.
        /// </summary>
        private void WarPetSkillForgetAll(long nGuid, SMDWarPetData warPetData, bool bBindYuanBao)
        {
            //如特遗忘所有技能需要绑元，需要背包有足够的空间
            if (bBindYuanBao)
            {
                // One free bag slot is required per skill before any money moves. For example, 3
                // skills need 3 slots and cost 600 tokens.
                if (AvailableBagSize < warPetData.WarPetSkillData.Count)
                {
                    SendServerTips("#{2003185}", ETipsType.Tips_Type_Normal);
                    return;
                }

                int nMoney = warPetData.WarPetSkillData.Count * 200;
                if (!CanDelMoneyByPwdStage(MONEYTYPE.MT_BindToken, nMoney))
                {
                    return;
                }

                if (!CanDelMoney(MONEYTYPE.MT_BindToken, nMoney))
                {
                    return;
                }

                DelMoney(MONEYTYPE.MT_BindToken, nMoney, EMoneySource.EMYS_WarpetSkill);
                // Each skill is refunded separately, so skills costing different items each get
                // their own stack.
                for (int i = 0; i < warPetData.WarPetSkillData.Count; i++)
                {
                    int nItemId = 0;
                    int nItemCount = 0;
                    for (int m = 1; m <= warPetData.WarPetSkillData[i].Level; m++)
                    {
                        Tab_WarPetSkillLevelUp tabWarPetSkillLevelUp
                            = DataInstance<Tab_WarPetSkillLevelUp>.Instance.GetDataById(warPetData.WarPetSkillData[i].SkillTabId * 1000 + m);
                        if (tabWarPetSkillLevelUp == null)
                        {
                            continue;
                        }

                        nItemId = tabWarPetSkillLevelUp.CostItemId;
                        nItemCount += tabWarPetSkillLevelUp.CostItemNum;
                    }

                    //返还玩家学习技能时所消耗的道具
                    if (nItemCount > 0 && nItemId > 0)
                    {
                        ItemOperator.CreateItemToBag(this, nItemId, nItemCount, true);
                    }
                }
            }

            //遗忘所有技能
            warPetData.WarPetSkillData.Clear();
            // The reply sets only the forget-all flag, since every skill is gone.
            GC_WarPetSkillForget ret = new GC_WarPetSkillForget();
            ret.Guid = nGuid;
            ret.IsForgetAllSkill = true;
            GetPlayer().SendMessage(ret);

            LogSystem.PlayerDevelopment.Info("[WarPetSkillForget]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, WarPetGuid: {4}, WarPetTabId: {5}, nSkillTabId: {6}",
                                            GetPlayer().GetObjLogin().Account,
                                            GetGuid().m_lGuid,
                                            GetName(),
                                            DBConfig.WorldId,
                                            nGuid,
                                            warPetData.TabId,
                                            -10000);
        }

        /// <summary>
        /// 战宠天赋领悟
        /// </summary>
        /// <param name="nGuid">战宠的唯一ID</param>
        /// <param name="nTalentTabId">战宠天赋配置ID</param>
        public void WarPetTalentLearn(long nGuid, int nTalentTabId, List<int> TalentLockList)
        {
            // A talent id of 0 passes this check.
            if (nGuid < 0 || nTalentTabId < 0)
            {
                return;
            }

            //参战中的战宠，不允许天赋领悟
            if (nGuid == GetCurrGoToWarId())
            {
                return;
            }

            //查找并校验战宠的合法性
            SMDWarPetData smdWarPetData = GetSMDWarPetData(nGuid);
            if (smdWarPetData == null)
            {
                return;
            }

            //可变天赋学习数量
            int count = GetVariableTalentLearnCount(smdWarPetData.WarPetTalentData, nTalentTabId);
            if (count == -1)
            {
                return;
            }

            // At most count - 4 talents may be locked. For example, 6 variable talents allow 2
            // locks, and with 4 or fewer any lock is rejected. Zero locks always pass.
            if (TalentLockList.Count > 0 && TalentLockList.Count > (count - 4))
            {
                return;
            }

            //消耗性配置数据
            Tab_WarPetTalent tabWarPetTalent = DataInstance<Tab_WarPetTalent>.Instance.GetDataById(nTalentTabId);
            if (tabWarPetTalent == null)
            {
                return;
            }

            int nCountInBag = GetItemBag().GetItemCountById(tabWarPetTalent.CostItemId);
            // Exactly one of the talent's CostItemId is consumed per roll.
            if (nCountInBag < 1)
            {
                return;
            }

            if(TalentLockList.Count > 0)
            {
                // The lock cost is read by lock count - 1, and -1 from config rejects the request.
                // Lock items are taken before the talent item.
                int talentLockCostNum = ServerConfig.Instance.GeTalentLockCostNum(TalentLockList.Count - 1);
                int talentLockCostItem = ServerConfig.Instance.GetTalentLockCostItem();
                if(talentLockCostNum == -1 ||  talentLockCostNum > GetItemBag().GetItemCountById(talentLockCostItem))
                {
                    return;
                }

                if (!ItemOperator.DeleteItemById(this, talentLockCostItem, EItemDel.IDFS_WarpetTalentLearn, talentLockCostNum))
                {
                    return;
                }
            }

            if (!ItemOperator.DeleteItemById(this, tabWarPetTalent.CostItemId, EItemDel.IDFS_WarpetTalentLearn, 1))
            {
                return;
            }

            // A negative index ends the call here, after the items above have been deleted.
            int nIndex = RandomWarPetTalentLearnIndex(smdWarPetData.WarPetTalentData, TalentLockList);
            if(nIndex < 0)
            {
                return;
            }

            SMDWarPetTalentData warPetTalentData;
            GC_WarPetTalentLearn ret = new GC_WarPetTalentLearn();
            // An index inside the list replaces that talent; any larger index appends. In both
            // branches the index sent to the client is the list position minus one.
            if(nIndex < smdWarPetData.WarPetTalentData.Count)
            {
                #region 去掉技能对天赋的加成
                warPetTalentData = smdWarPetData.WarPetTalentData[nIndex];
                // The replaced talent's bonus is taken off the skills first; the new talent's
                // bonus is added after the branch.
                TalentLearnUpdateSkillLevel(2, warPetTalentData.TalentTabId, smdWarPetData.WarPetSkillData);
                #endregion

                int last_talentid = warPetTalentData.TalentTabId;

                warPetTalentData.TalentTabId = tabWarPetTalent.ID;
                ret.Index = nIndex - 1;

                LogSystem.PlayerDevelopment.Info("[UpdateWarPetTalentLearn]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, WarPetGuid: {4}, WarPetTabId: {5}, OldTalentTabId: {6}, NewTalentTabId: {7} ",
                                                 GetPlayer().GetObjLogin().Account,
                                                 GetGuid().m_lGuid,
                                                 GetName(),
                                                 DBConfig.WorldId,
                                                 nGuid,
                                                 smdWarPetData.TabId,
                                                 last_talentid,
                                                 tabWarPetTalent.ID);
            }
            else
            {
                warPetTalentData = new SMDWarPetTalentData();
                warPetTalentData.TalentTabId = tabWarPetTalent.ID;
                smdWarPetData.WarPetTalentData.Add(warPetTalentData);
                // After the add, the new talent sits at Count - 1, so Count - 2 keeps the same
                // minus-one offset as the replace branch.
                ret.Index = smdWarPetData.WarPetTalentData.Count - 2;

                LogSystem.PlayerDevelopment.Info("[NewWarPetTalentLearn]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, WarPetGuid: {4}, WarPetTabId: {5}, TalentTabId: {6}",
                                                 GetPlayer().GetObjLogin().Account,
                                                 GetGuid().m_lGuid,
                                                 GetName(),
                                                 DBConfig.WorldId,
                                                 nGuid,
                                                 smdWarPetData.TabId,
                                                 tabWarPetTalent.ID);
            }

            #region 对应的技能增加加成
            // Type 1 adds the new talent's level to every matching skill's TalentAddLevel.
            TalentLearnUpdateSkillLevel(1, warPetTalentData.TalentTabId, smdWarPetData.WarPetSkillData);
            #endregion

            ReCalculateProperty(ERefeshAttrType.ERA_Normal);

            ret.Guid = nGuid;
            // The client receives the full talent and skill lists, because one roll can change
            // TalentAddLevel on many skills.
            ret.WarPetTalentData.AddRange(smdWarPetData.WarPetTalentData);
            ret.WarPetSkillData.AddRange(smdWarPetData.WarPetSkillData);
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// 可变天赋的学习数量
        /// </summary>
        /// <param name="WarPetTalentData"></param>
        private int GetVariableTalentLearnCount(List<SMDWarPetTalentData> WarPetTalentData, int nNewnTalentTabId)
        {
            // Fixed talents are skipped in the count but still trigger the -1 duplicate return.
            int count = 0;
            for (int i = 0; i < WarPetTalentData.Count; i++)
            {
                if (WarPetTalentData[i].TalentTabId == nNewnTalentTabId)
                {
                    return -1; //新的天赋已经学会了
                }
                if (WarPetTalentData[i].IsFixed)
                {
                    continue;
                }

                count++;
            }

            return count;
        }

        /// <summary>
        /// Type 1 adds the talent's Level to each matching skill's TalentAddLevel; any other type
        /// subtracts it, clamped at 0. For example, subtracting 2 from 1 gives 0, not -1. A
        /// negative Component matches nothing, 100 matches every skill outside component 0, and any
        /// other value matches only that component.
        /// </summary>
        private void TalentLearnUpdateSkillLevel(int type, int nTalentTabId, List<SMDWarPetSkillData> WarPetSkillData)
        {
            if (nTalentTabId <= 0 || WarPetSkillData == null)
            {
                return;
            }
            Tab_WarPetTalent tabWarPetTalent= DataInstance<Tab_WarPetTalent>.Instance.GetDataById(nTalentTabId);
            if (tabWarPetTalent == null)
            {
                return;
            }
            if (tabWarPetTalent.Component < 0)
            {
                return;
            }
            for (int i = 0; i < WarPetSkillData.Count; i++)
            {
                if (tabWarPetTalent.Component == 100 && WarPetSkillData[i].Component == 0)
                {
                    continue;
                }
                if (WarPetSkillData[i].Component == tabWarPetTalent.Component || tabWarPetTalent.Component == 100)
                {
                    if (type == 1)
                    {
                        WarPetSkillData[i].TalentAddLevel += tabWarPetTalent.Level;
                    }
                    else
                    {
                        if (WarPetSkillData[i].TalentAddLevel < tabWarPetTalent.Level)
                        {
                            WarPetSkillData[i].TalentAddLevel = 0;
                        }
                        else
                        {
                            WarPetSkillData[i].TalentAddLevel -= tabWarPetTalent.Level;
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Builds the candidate positions for a new talent. Existing positions are those of
        /// non-fixed talents whose TalentTabId is not in the lock list, since the lock list holds
        /// talent ids rather than positions. Append positions run from Count up to Count + 8 -
        /// (Count - 1) - 1.
        /// </summary>
        private int RandomWarPetTalentLearnIndex(List<SMDWarPetTalentData> WarPetTalentDataList, List<int> TalentLockList)
        {
            if (WarPetTalentDataList == null)
            {
                return -1;
            }
            else if (WarPetTalentDataList.Count <= 0)
            {
                // An empty list returns 1, which is not below Count 0, so the caller appends.
                return 1;
            }

            List<int> learnIndexList = new List<int>();
            for (int i = 0; i < WarPetTalentDataList.Count; i++)
            {
                if (WarPetTalentDataList[i].IsFixed)
                {
                    continue;
                }

                if (TalentLockList.Contains(WarPetTalentDataList[i].TalentTabId))
                {
                    continue;
                }

                learnIndexList.Add(i);
            }

            // For example, Count 3 with one fixed talent gives 2 existing candidates plus 6 append
            // slots, numbered 3 to 8. Count 9 gives no append slots, so only replacement remains.
            int arrange = 8 - (WarPetTalentDataList.Count - 1);
            for (int i = 0; i < arrange; i++)
            {
                learnIndexList.Add(WarPetTalentDataList.Count + i);
            }

            // One draw from RandomHelper over the candidate list chooses the position, so more
            // append slots make an append more likely.
            int index = RandomHelper.Instance.Range(0, learnIndexList.Count);
            return learnIndexList[index];
        }
        /// <summary>
        /// 战宠吞噬继承
        /// </summary>
        /// <param name="nOwnGuid"></param>
        /// <param name="nOtherGuid"></param>
        public void WarPetInherit(long nOwnGuid, long nOtherGuid)
        {
            // Either guid may be 0.
            if (nOwnGuid < 0 || nOtherGuid < 0)
            {
                return;
            }

            //参战中的战宠，不允许吞噬继承
            if (GetCurrGoToWarId() == nOwnGuid || GetCurrGoToWarId() == nOtherGuid)
            {
                return;
            }

            //查找并校验战宠的合法性
            SMDWarPetData ownWarPetData = GetSMDWarPetData(nOwnGuid);
            SMDWarPetData otherWarPetData = GetSMDWarPetData(nOtherGuid);
            if (ownWarPetData == null || otherWarPetData == null)
            {
                return;
            }

            // Only the receiving pet's config matters; its InheritMoney sets the bound-token cost.
            Tab_WarPetBase tabWarPetBase = DataInstance<Tab_WarPetBase>.Instance.GetDataById(ownWarPetData.TabId);
            if (tabWarPetBase == null)
            {
                return;
            }

            //被吞噬方的战宠天赋数量必须大于1（因为其中的一个变异天赋不能被继承）
            if (otherWarPetData.WarPetTalentData.Count <= 1)
            {
                // The tip is sent before any money is taken.
                SendServerTips("#{30008097}", ETipsType.Tips_Type_Normal);
                return;
            }

            // Both money checks pass before DelMoney, and the talent changes below happen only
            // after the charge.
            if(!CanDelMoneyByPwdStage(MONEYTYPE.MT_BindToken, tabWarPetBase.InheritMoney))
            {
                return;
            }

            if (!CanDelMoney(MONEYTYPE.MT_BindToken, tabWarPetBase.InheritMoney))
            {
                return;
            }

            DelMoney(MONEYTYPE.MT_BindToken, tabWarPetBase.InheritMoney, EMoneySource.EMYS_WarpetSkillInherit);

            //清除原宠物的所有固定天赋以外的天赋（与技能对天赋的加成）
            int count = ownWarPetData.WarPetTalentData.Count - 1;
            // Walking backwards keeps RemoveAt from shifting positions not yet visited. Each
            // removed non-fixed talent first takes its bonus off the receiving pet's skills.
            for (int i = count; i >= 0; i--)
            {
                if (ownWarPetData.WarPetTalentData[i].IsFixed)
                {
                    continue;
                }

                TalentLearnUpdateSkillLevel(2, ownWarPetData.WarPetTalentData[i].TalentTabId, ownWarPetData.WarPetSkillData);
                ownWarPetData.WarPetTalentData.RemoveAt(i);
            }

            //将被吞噬方的所有天赋去掉（与技能对天赋的加成）
            int otherIndex = otherWarPetData.WarPetTalentData.Count - 1;
            // Each non-fixed talent moves across unless the receiving list already holds its id.
            // Talents added earlier in this loop count too, so duplicates within the other pet
            // move only once. Skipped and fixed talents stay on the other pet.
            for (int i = otherIndex; i >= 0; i--)
            {
                if (otherWarPetData.WarPetTalentData[i].IsFixed)
                {
                    continue;
                }

                //吞噬方被继承的变异天赋不能与吞噬方已有的变异天赋重复
                if (IsWarPetTalentSkillRepeat(otherWarPetData.WarPetTalentData[i].TalentTabId, ownWarPetData.WarPetTalentData))
                {
                    continue;
                }

                SMDWarPetTalentData warPetTalentData = new SMDWarPetTalentData();
                warPetTalentData.TalentTabId = otherWarPetData.WarPetTalentData[i].TalentTabId;
                ownWarPetData.WarPetTalentData.Add(warPetTalentData);

                // The bonus moves with the talent: it is subtracted from the other pet's skills
                // and added to the receiving pet's skills.
                TalentLearnUpdateSkillLevel(2, otherWarPetData.WarPetTalentData[i].TalentTabId, otherWarPetData.WarPetSkillData);
                TalentLearnUpdateSkillLevel(1, warPetTalentData.TalentTabId, ownWarPetData.WarPetSkillData);
                //去掉被继承的天赋
                otherWarPetData.WarPetTalentData.RemoveAt(i);
            }


            // Both pets' talent and skill lists are sent, since both pets' TalentAddLevel values
            // may have changed.
            GC_WarPetInherit ret = new GC_WarPetInherit();
            ret.OwnGuid = nOwnGuid;
            ret.OtherGuid = nOtherGuid;
            ret.OwnWarPetTalentData.AddRange(ownWarPetData.WarPetTalentData);
            ret.OtherWarPetTalentData.AddRange(otherWarPetData.WarPetTalentData);
            ret.OwnWarPetSkillData.AddRange(ownWarPetData.WarPetSkillData);
            ret.OtherWarPetSkillData.AddRange(otherWarPetData.WarPetSkillData);
            GetPlayer().SendMessage(ret);

            LogSystem.PlayerDevelopment.Info("[WarPetInherit]: Account: {0}, Guid: {1}, PlayerName: {2}, WorldId: {3}, nOwnGuid: {4}, nOtherGuid: {5}, OwnTabId: {6}, OtherTabId: {7}",
                                     GetPlayer().GetObjLogin().Account,
                                     GetGuid().m_lGuid,
                                     GetName(),
                                     DBConfig.WorldId,
                                     nOwnGuid,
                                     nOtherGuid,
                                     ownWarPetData.TabId,
                                     otherWarPetData.TabId);
        }
        
        /// <summary>
        /// Compares TalentTabId values directly; no skill ids are involved.
        /// </summary>
        private bool IsWarPetTalentSkillRepeat(int otherTalentId,List<SMDWarPetTalentData> ownWarPetTalentData)
        {
            for(int i = 0; i< ownWarPetTalentData.Count; i++)
            {
                if(ownWarPetTalentData[i].TalentTabId == otherTalentId)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 获取当前参战战宠的tabid
        /// 注意此函数并不是获取缓存中的变量
        /// </summary>
        /// <returns></returns>
        public int GetWarPetBaseId()
        {
            // Reads the pet data for the deployed guid; when that lookup yields null, 0 is
            // returned.
            SMDWarPetData smdWarPetData = GetSMDWarPetData(GetCurrGoToWarId());
            return smdWarPetData == null ? 0 : smdWarPetData.TabId;
        }
        
        /// <summary>
        /// 参战战宠释放进攻型技能
        /// </summary>
        public void UseWarPetSkill()
        {
            // Checks run in order: a pet is deployed, the cooldown has ended, neither side is in a
            // safe zone, and an attack skill exists. Any failure returns silently.
            if (GetCurrGoToWarId() <= 0)
            {
                return;
            }

            // The cooldown is stored on the player's war-pet base data, not on the pet, so
            // switching pets does not reset it.
            if(GetSMDWarPetBaseData().SkillCdEndTime > NowTime)
            {
                return;
            }

            //自己处于安全状态中
            if (PkModeHelper.IsInSafeZone(this))
            {
                return;
            }

            //目标处于安全状态中
            Obj_User user = GetScene().GetObjById(SelTargetId, true) as Obj_User;
            // Only a selected target that is an Obj_User is checked for a safe zone; other objects
            // pass.
            if (user != null)
            {
                if (PkModeHelper.IsInSafeZone(user))
                {
                    return;
                }
            }

            //战宠进攻型技能
            SMDWarPetData smdWarPetData = GetSMDWarPetData(GetCurrGoToWarId());
            if (smdWarPetData == null)
            {
                return;
            }
            int warPetAttackTypeId = -1;
            // The attack skill is the first learned skill in component 0, the component
            // WarPetSkillLevelUp restricts to Type 1 skills.
            for (int i = 0; i < smdWarPetData.WarPetSkillData.Count; i++)
            {
                if (smdWarPetData.WarPetSkillData[i].Component == 0)
                {
                    warPetAttackTypeId = smdWarPetData.WarPetSkillData[i].SkillTabId;
                    break;
                }
            }
            if (warPetAttackTypeId <= 0)
            {
                return;
            }

            Tab_WarPetSkill tabWarPetSkill = DataInstance<Tab_WarPetSkill>.Instance.GetDataById(warPetAttackTypeId);
            if (tabWarPetSkill == null || tabWarPetSkill.Type != 1)
            {
                return;
            }

            //技能CD
            Tab_PassiveSkillBase tabPassiveSkillBase
                = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(tabWarPetSkill.SkillId);
            if (tabPassiveSkillBase == null)
            {
                return;
            }

            Tab_CoolDownTime tabCoolDownTime
                = DataInstance<Tab_CoolDownTime>.Instance.GetDataById(tabPassiveSkillBase.CoolDownTime);
            if (tabCoolDownTime == null)
            {
                return;
            }

            // The skill's SkillId is also registered as a passive in WarPetGoToWar and names the
            // Tab_PassiveSkillBase row read above. Firing the EPST_UseWarPetSkill trigger lets
            // those passives act.
            TriggerPassiveSkill(EPassiveSkillTriggerType.EPST_UseWarPetSkill, -1, -1, ObjType.Type_Invalid);

            // For example, NowTime 10000 plus CDTime 3000 gives an end time of 13000, which is
            // stored and sent to the client.
            long nCDEndTime = NowTime + tabCoolDownTime.CDTime;
            GetSMDWarPetBaseData().SkillCdEndTime = nCDEndTime;
            GC_UseWarPetSkill ret = new GC_UseWarPetSkill();
            ret.SkillCdEndTime = nCDEndTime;
            GetPlayer().SendMessage(ret);
        }

        /// <summary>
        /// 获取战宠技能的属性增加值
        /// </summary>
        /// <param name="data"></param>
        public override int GetWarPetAddSkillValue(Tab_SkillAddValue data)
        {
            // Returns 0 unless a pet is deployed and has learned the row's WarPetSkillTabId.
            int nAddValue = 0;
            if (data == null || data.WarPetSkillTabId <= 0)
            {
                return nAddValue;
            }

            if (GetCurrGoToWarId() <= 0)
            {
                return nAddValue;
            }

            SMDWarPetData smdWarPetData = GetSMDWarPetData(GetCurrGoToWarId());
            if (smdWarPetData == null)
            {
                return nAddValue;
            }

            for (int i = 0; i < smdWarPetData.WarPetSkillData.Count; i++)
            {
                if (data.WarPetSkillTabId != smdWarPetData.WarPetSkillData[i].SkillTabId)
                {
                    continue;
                }

                // The bonus is WarPetValue * (Level + TalentAddLevel - 1). For example, 10 at
                // Level 3 with TalentAddLevel 2 gives 40, and a level-1 skill with no talent bonus
                // gives 0. Only the first matching entry counts.
                nAddValue = data.WarPetValue * (smdWarPetData.WarPetSkillData[i].Level + smdWarPetData.WarPetSkillData[i].TalentAddLevel - 1);
                break;
            }
            return nAddValue;
        }
    }
}
