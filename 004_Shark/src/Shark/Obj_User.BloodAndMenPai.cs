/*
 * Runs a player's blood progression and class change on the server. Blood items from the bag are
 * turned into blood experience that raises BloodLevel, and blood mixes are bought with an item
 * once their level and earlier-mix conditions hold. A bought mix grants passive skills at once and
 * adds extra impacts to each later awakening. An awakening writes ActiveBloodAwakenId (-1 when
 * inactive) and ActiveBloodAwakenEndTime, adds impacts and class-specific skills into m_OwnSkills,
 * and is undone by EndBloodAwaken; entering and leaving a copy scene park and restore its cooldown
 * through bloodSurplusCdTime. A class change consumes an item, remaps equipment, fashion, avatar
 * and skill ids to the target class by id arithmetic, then resets talent points and notifies
 * partner and guild.
 */
using System;
using System.Collections.Generic;
using System.Data;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;
using LitJson;
using System.Linq;
using CoreLib;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Spends blood items in GameDefineBlood.BloodItem order until the gathered exp covers what
        /// is still missing to the top level, then applies level-ups and tells the client. Nothing
        /// is consumed when BloodLevel is below 0 or when the current or next level row is missing,
        /// so a player on the last configured level keeps every item.
        /// </summary>
        public void BloodDecompose()
        {
            if (BloodLevel < 0)
            {
                return;
            }
            Tab_BloodBase curBloodTable = DataInstance<Tab_BloodBase>.Instance.GetDataById(BloodLevel);
            if (null == curBloodTable)
            {
                return;
            }
            // A negative Exp on the current row is also where the level-up loop below stops, so no
            // items are taken for a level that cannot be passed.
            if (curBloodTable.Exp < 0)
            {
                return;
            }
            Tab_BloodBase nextBloodTable = DataInstance<Tab_BloodBase>.Instance.GetDataById(BloodLevel + 1);
            if (null == nextBloodTable)
            {
                return;
            }
            int exp = 0;
            int costExp = 0;
            bool breakLevel = false;
            // costExp is the exp still missing to reach the highest configured level, so
            // consumption stops at that cap instead of emptying the bag.
            costExp = GetRemainBloodExp();
            for (int i = 0; i < GameDefineBlood.BloodItem.Length; i++)
            {
                int itemId = GameDefineBlood.BloodItem[i];
                int itemCount = GetItemBag().GetItemCountById(itemId);
                Tab_CommonItem itemTable = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemId);
                if (null == itemTable)
                {
                    continue;
                }
                // Each item type is taken in full unless it pushes the running total to costExp or
                // beyond; then only enough to reach the cap is taken, and the scan ends after this
                // item.
                if (itemCount > 0)
                {
                    int addValue = itemCount * itemTable.UseParam;
                    if (exp + addValue >= costExp)
                    {
                        int carry = exp + addValue - costExp;
                        // maxCount is how many of this item can stay in the bag while the total
                        // still reaches costExp. Example: UseParam 10, itemCount 5, exp 0, costExp
                        // 23 gives addValue 50, carry 27 and maxCount 2, so 3 items are used and
                        // exp becomes 30; the 7 over the cap stays in BloodExp. With exp 0 and
                        // costExp 0 the carry equals addValue, so maxCount equals itemCount and a
                        // count of zero is deleted.
                        int maxCount = (int)Math.Floor((carry * 1.0) / itemTable.UseParam);
                        addValue = (itemCount - maxCount) * itemTable.UseParam;
                        itemCount -= maxCount;
                        breakLevel = true;
                    }
                    exp += addValue;
                    // A failed deletion ends the scan; exp counted up to this point is still
                    // applied below.
                    if (!ItemOperator.DeleteItemById(this, itemId, EItemDel.BLOOD, itemCount, true))
                    {
                        break;
                    }
                }
                if (breakLevel)
                {
                    break;
                }
            }
            // With no exp gained (no items, or nothing left to reach), level, exp and client stay
            // untouched.
            if (exp <= 0)
            {
                return;
            }
            BloodExp += exp;
            // Each pass pays the current level's Exp out of BloodExp and moves up one level, so
            // one call gains at most 201 levels. It stops at the top row, at a negative Exp, or
            // when the rest is too small. Example: level 3 needs 100, level 4 needs 150, BloodExp
            // 300: pay 100 to reach 4 with 200 left, pay 150 to reach 5 with 50 left, then stop if
            // level 5 needs more than 50.
            for (int i = 0; i < 201; i++)
            {
                Tab_BloodBase curBlood = DataInstance<Tab_BloodBase>.Instance.GetDataById(BloodLevel);
                if (null == curBlood)
                {
                    break;
                }
                Tab_BloodBase nextBlood2 = DataInstance<Tab_BloodBase>.Instance.GetDataById(BloodLevel + 1);
                if (null == nextBlood2)
                {
                    break;
                }
                if (curBlood.Exp < 0)
                {
                    break;
                }
                if (BloodExp < curBlood.Exp)
                {
                    break;
                }
                BloodExp -= curBlood.Exp;
                BloodLevel++;
            }
            // Properties are recalculated once after all level-ups, and the reply carries the
            // final level and the leftover exp.
            ReCalculateProperty(ERefeshAttrType.None);
            // 通知玩家 血脉吞噬结果
            var send = new GC_BloodDecompose_Ret();
            send.Level = BloodLevel;
            send.Exp = BloodExp;
            GetPlayer().SendMessage(send);

            // Achievement checks run after the reply, using the final level.
            Achievement_NetflixLevel(BloodLevel);
            Achievement_BloodDevour();
        }
        /// <summary>
        /// Returns the exp still missing to reach the highest configured level. leftExp is the exp
        /// already earned: the current BloodExp plus the Exp of every row whose ID is below
        /// BloodLevel. totalExp is the sum over all rows except the one with the highest ID, whose
        /// Exp is never paid because no level follows it. Example: rows 0..3 with Exp 10, 20, 30,
        /// 40, BloodLevel 2 and BloodExp 5 give leftExp 35, totalExp 60 and a result of 25.
        /// </summary>
        public int GetRemainBloodExp()
        {
            int leftExp = BloodExp;
            int totalExp = 0;
            int maxBloodLevel = 0;
            Dictionary<int, Tab_BloodBase> tabList = DataInstance<Tab_BloodBase>.Instance.GetData();
            foreach (Tab_BloodBase item in tabList.Values)
            {
                if (item.ID < BloodLevel)
                {
                    leftExp += item.Exp;
                }
                totalExp += item.Exp;
                if (item.ID > maxBloodLevel)
                {
                    maxBloodLevel = item.ID;
                }
            }
            // Row IDs are treated as the level numbers, and maxBloodLevel starts at 0, so negative
            // IDs never become the top. An empty table leaves it at 0; if no row 0 exists the
            // method returns 0.
            Tab_BloodBase data = DataInstance<Tab_BloodBase>.Instance.GetDataById(maxBloodLevel);
            if (null == data)
            {
                return 0;
            }
            totalExp -= data.Exp;
            return totalExp - leftExp;
        }

        /// <summary>
        /// Unlocks blood mix nId. Every configured condition must hold before the cost item is
        /// taken, and nothing is granted unless the deletion succeeds. Conditions, cost, skills,
        /// broadcast text and reply all come from the one Tab_BloodMix row.
        /// </summary>
        public void BloodMis(int nId)
        {
            Tab_BloodMix tabMix = DataInstance<Tab_BloodMix>.Instance.GetDataById(nId);
            if (null == tabMix)
            {
                return;
            }

            // Condition types and values are paired by index. The BloodLevel type needs BloodLevel
            // of at least the value, the BloodMixed type needs the mix with that id already owned,
            // and any other type is ignored. A failing condition returns before any item is
            // touched.
            for (int i = 0; i < tabMix.LevelUpConditionTypeList.Count; i++)
            {
                EBloodLevelCondition type = (EBloodLevelCondition)tabMix.LevelUpConditionTypeList[i];
                switch (type)
                {
                    case EBloodLevelCondition.BloodLevel:
                        {
                            if (BloodLevel < tabMix.LevelUpConditionValueList[i])
                            {
                                return;
                            }
                        }
                        break;
                    case EBloodLevelCondition.BloodMixed:
                        {
                            SMDBloodMixUnit bloodMixUnit = GetBloodMixById(tabMix.LevelUpConditionValueList[i]);
                            if (null == bloodMixUnit)
                            {
                                return;
                            }
                        }
                        break;
                    default:
                        break;
                }

            }

            // The count check comes first, so a short stack is rejected without a deletion
            // attempt; a failed deletion also stops before the mix is recorded.
            int haveCount = GetItemBag().GetItemCountById(tabMix.CostItemID);
            if (haveCount < tabMix.CostItemCount)
            {
                return;
            }
            if (!ItemOperator.DeleteItemById(this, tabMix.CostItemID, EItemDel.BLOOD, tabMix.CostItemCount, true))
            {
                return;
            }

            // The mix is recorded before its passive skills are added, and negative entries in
            // PassiveSkillList are skipped. Properties are recalculated once, after all skills.
            AddNewBloodMix(nId);
            for (int i = 0; i < tabMix.PassiveSkillList.Count; i++)
            {
                int addSkillExId = tabMix.PassiveSkillList[i];
                if (addSkillExId < 0)
                {
                    continue;
                }
                AddNewPassiveSkill(addSkillExId, true);
            }

            ReCalculateProperty();

            // 全服广播
            ChatOperator.SendSystemBroadCast(303, ESystemMessageType.BloodMix, false, false,
            UserName, tabMix.Name);

            // The reply carries only the mix id; achievement progress is updated after it.
            var send = new GC_BloodMis_Ret();
            send.Id = nId;
            GetPlayer().SendMessage(send);

            Achievement_FuseNetflix(nId);
        }

        /// <summary>
        /// Picks the awakening config id from owned mixes. Each owned Tab_BloodMix row overwrites
        /// activeId with its BloodPossessedId, so the last owned row the enumeration yields wins;
        /// with no owned mix the result is 1.
        /// </summary>
        public int GetActiveBloodAwakenId()
        {
            int activeId = 1;//默认第一个血脉觉醒
            foreach (var item in DataInstance<Tab_BloodMix>.Instance.GetData())
            { // 存在该血脉的附加字段时所配置的血脉觉醒生效
                SMDBloodMixUnit bloodMixUnit = GetBloodMixById(item.Key);
                if (null == bloodMixUnit)
                    continue;
                activeId = item.Value.BloodPossessedId;
            }
            return activeId;
        }
        /// <summary>
        /// 玩家发起血脉开启请求
        /// </summary>
        public void ActiveBloodAwaken()
        {
            // Guards run in this order: alive, not already awakened, config found, cooldown not
            // running, not flying, not in a team ship. Only when all pass is the player dismounted
            // and the awakening started, and then the new form id is broadcast to the zone.
            if (!IsAlive)
            {
                return;
            }
            // -1 is the inactive value EndBloodAwaken writes; any id of 0 or more blocks a second
            // start.
            if (ActiveBloodAwakenId >= 0)
            {
                return;
            }
            int activeId = GetActiveBloodAwakenId();
            // 血脉觉醒配置
            Tab_BloodPossessed bloodPossessedTable = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(activeId);
            if (null == bloodPossessedTable)
            {
                return;
            }
            int cooldownTimeId = bloodPossessedTable.CoolDownTimeID;
            // This swap to timer 10010 must match the one in StartBloodAwaken, so the timer
            // checked here is the same one StartBloodAwaken later runs.
            if (bloodPossessedTable.ID == 1 && BloodLevel > 0)
            {
                //开启了血脉的前提下,大陆版中学徒与学徒1转换不影响CD
                cooldownTimeId = 10010;
            }
            // 冷却判断
            if (GetCdTime(cooldownTimeId) > 0)
            {
                return;
            }

            //在飞行中无法使用
            if (IsFlying)
            {
                return;
            }

            if (IsInTeamShip())
            {
                return;
            }
            // 强制下马
            GetOffMount(true);
            // 开启血脉觉醒
            StartBloodAwaken(bloodPossessedTable);
            // 广播属性提示角色血脉形态变化
            var broadCastAttr = new GC_BroadCastAttr();
            // The broadcast carries the config id just used; it is skipped when the player has no
            // scene.
            broadCastAttr.ObjId = ObjId;
            broadCastAttr.ActiveBloodAwakenId = activeId;
            Scene scene = GetScene();
            if (null != scene)
            {
                scene.BroadCast(broadCastAttr, ZoneID);
            }
        }
        /// <summary>
        /// Applies the effects, sets the end time that TickBloodAwaken compares with NowTime, and
        /// starts the cooldown. A null config leaves everything unchanged.
        /// </summary>
        private void StartBloodAwaken(Tab_BloodPossessed vBloodPos)
        {
            if (null == vBloodPos)
            {
                return;
            }
            BloodAwakeTakeEffect(vBloodPos);
            // 计算血脉结束时间
            ActiveBloodAwakenEndTime = NowTime + vBloodPos.DurationTime;

            // Same timer choice as ActiveBloodAwaken: config 1 with BloodLevel above 0 uses timer
            // 10010, otherwise the config's CoolDownTimeID.
            int cooldownTimeId = vBloodPos.CoolDownTimeID;
            if (vBloodPos.ID == 1 && BloodLevel > 0)
            {
                //开启了血脉的前提下,大陆版中学徒与学徒1转换不影响CD
                cooldownTimeId = 10010;
            }
            UpdateCdTime(cooldownTimeId);

            // Only a CopyScene is told about the awakening; other scene types get no callback.
            CopyScene copyScene = GetScene() as CopyScene;
            if (null != copyScene)
            {
                copyScene.OnCopySceneBloodAwaken(ObjId);
            }
        }
        /// <summary>
        /// ActiveBloodAwakenId is written first because ResetBloodSkill looks the config up by this
        /// field; with the old value it would load another config's skills or none. Impacts come
        /// from the config list and from the ImpactList of every owned mix, skipping negative ids.
        /// EndBloodAwaken removes the same two sets.
        /// </summary>
        private void BloodAwakeTakeEffect(Tab_BloodPossessed vBloodPos)
        {
            ActiveBloodAwakenId = vBloodPos.ID;
            for (int i = 0; i < vBloodPos.ImpactIDList.Count; i++)
            {
                Impact_Core.Instance.SendImpactToUnit(this, vBloodPos.ImpactIDList[i], ObjId);
            }
            foreach (var item in DataInstance<Tab_BloodMix>.Instance.GetData())
            { // 激活血脉的附加字段
                SMDBloodMixUnit bloodMixUnit = GetBloodMixById(item.Key);
                if (null == bloodMixUnit)
                {
                    continue;
                }
                for (int i = 0; i < item.Value.ImpactList.Count; i++)
                {
                    int addImpactId = item.Value.ImpactList[i];
                    if (addImpactId < 0)
                    {
                        continue;
                    }
                    Impact_Core.Instance.SendImpactToUnit(this, addImpactId, ObjId);
                }
            }
            ResetBloodSkill();
            ReCalculateProperty();//会itemBag强制切剑，导致瞬施技能被打断
            //在替剑后刷新技能栏，而不是等到下一次切剑后刷新，会黑屏且错乱；
            SkillInterrupt();
        }
        /// <summary>
        /// Adds the awakened skills for the player's class into m_OwnSkills, next to the existing
        /// ones. The class picks one entry of JobModelIDList, and that model row lists the skills;
        /// missing rows or an out-of-range index add nothing.
        /// </summary>
        private void ResetBloodSkill()
        {
            Tab_BloodPossessed bloodPossessedTable = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(ActiveBloodAwakenId);
            if (null == bloodPossessedTable)
            {
                return;
            }
            // Example: a quotient of 1 selects index 0; a quotient of 0 gives -1 and returns.
            int jobIndex = MenPai / TEN_TIMES_PRATISE_COUNT - 1;//顺序:杀戮-强袭-战舞-绝杀-撼世-领域-真红
            if (jobIndex < 0 || jobIndex >= bloodPossessedTable.JobModelIDList.Count)
            {
                return;
            }
            int bloodPossessedModelId = bloodPossessedTable.JobModelIDList[jobIndex];
            Tab_BloodPossessedModel bloodPossessedModel = DataInstance<Tab_BloodPossessedModel>.Instance.GetDataById(bloodPossessedModelId);
            if (null == bloodPossessedModel)
            {
                return;
            }
            for (int i = 0; i < bloodPossessedModel.SkillIDList.Count; i++)
            {
                int skillExId = bloodPossessedModel.SkillIDList[i];
                Tab_SkillEx skillExTable = DataInstance<Tab_SkillEx>.Instance.GetDataById(skillExId);
                if (null == skillExTable)
                {
                    continue;
                }
                // The level is looked up before Add, so the new entry is never matched against
                // itself in GetSkillLevelBySkillExId.
                SkillCommonData data = new SkillCommonData(skillExId);
                data.Level = GetSkillLevelBySkillExId(skillExId);

                // 不能直接覆盖拥有的该血脉基础职业技能，需要额外存储
                m_OwnSkills.Add(skillExId, data);
            }
            // The skill list is refreshed once, after every skill is added.
            RefreshSkillList();
        }
        /// <summary>
        /// 根据拥有技能和技能ExId获取技能等级
        /// 如果没有拥有技能,则为1级
        /// </summary>
        /// <param name="nSkillExId"></param>
        /// <returns></returns>
        private int GetSkillLevelBySkillExId(int nSkillExId)
        {
            // Matching uses the level field of Tab_SkillEx, not the id: the first owned skill
            // whose config row has the same level value as nSkillExId's row supplies its stored
            // Level. Owned skills without a config row are skipped.
            Tab_SkillEx nSkillExTable = DataInstance<Tab_SkillEx>.Instance.GetDataById(nSkillExId);
            if (null == nSkillExTable)
            {
                return 1;
            }
            foreach (var itemPair in m_OwnSkills)
            {
                Tab_SkillEx item = DataInstance<Tab_SkillEx>.Instance.GetDataById(itemPair.Value.SkillExId);
                if (null == item)
                {
                    continue;
                }
                if (item.level == nSkillExTable.level)
                {
                    return itemPair.Value.Level;
                }
            }
            return 1;
        }
        /// <summary>
        /// Expiry is inclusive: an end time equal to NowTime already ends the awakening, and the
        /// ending is handed to DestinyEndBloodAwaken.
        /// </summary>
        private void TickBloodAwaken()
        {
            if (ActiveBloodAwakenId < 0)
            { // 未激活血脉
                return;
            }
            // 激活了血脉，判断激活时间段是否到期，到期的话关闭血脉
            if (ActiveBloodAwakenEndTime <= NowTime)
            { // 血脉觉醒到期，自动关闭
                DestinyEndBloodAwaken();
            }
        }
        /// <summary>
        /// Tick超时结束血脉
        /// </summary>
        public void EndBloodAwaken()
        {
            // Undoes BloodAwakeTakeEffect. It removes the config impacts when the config is still
            // found, and the ImpactList of every mix owned at this moment. It then resets the
            // state, rebuilds skills and broadcasts the change.
            Tab_BloodPossessed bloodPos = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(ActiveBloodAwakenId);
            if (null != bloodPos)
            {
                for (int i = 0; i < bloodPos.ImpactIDList.Count; i++)
                {
                    RemoveImpactById(bloodPos.ImpactIDList[i]);
                }
            }
            foreach (var item in DataInstance<Tab_BloodMix>.Instance.GetData())
            { // 激活血脉的附加字段
                SMDBloodMixUnit bloodMixUnit = GetBloodMixById(item.Key);
                if (null == bloodMixUnit)
                {
                    continue;
                }
                for (int i = 0; i < item.Value.ImpactList.Count; i++)
                {
                    int addImpactId = item.Value.ImpactList[i];
                    if (addImpactId < 0)
                    {
                        continue;
                    }
                    RemoveImpactById(addImpactId);
                }
            }

            //重置血脉技能
            ActiveBloodAwakenId = -1;//应在FreshSkillList前置，确保判断逻辑正确
            // Id -1 is the inactive state that TickBloodAwaken and ActiveBloodAwaken test for; the
            // end time is cleared alongside it.
            ActiveBloodAwakenEndTime = -1;
            // After the id is cleared, LifeSkillOnLogin, InitOwnSkills over m_OwnSkills (which
            // ResetBloodSkill extended), RefreshSkillList and the skill-aware property
            // recalculation run in this order.
            LifeSkillOnLogin();
            InitOwnSkills(m_OwnSkills);
            RefreshSkillList();
            ReCalculateProperty(ERefeshAttrType.ReCalculateSkill);

            var broadCastAttr = new GC_BroadCastAttr();
            broadCastAttr.ObjId = ObjId;
            // Broadcasting -1 tells the zone that the player left the awakened form.
            broadCastAttr.ActiveBloodAwakenId = ActiveBloodAwakenId;
            Scene scene = GetScene();
            if (null != scene)
            {
                scene.BroadCast(broadCastAttr, ZoneID);
            }
        }

        /// <summary>
        /// Only positive ids count here, while the guard in ActiveBloodAwaken treats 0 and above as
        /// awakened.
        /// </summary>
        public override bool IsBloodAwaken()
        {
            return ActiveBloodAwakenId > 0;
        }
        /// <summary>
        /// 进入副本时的血脉CD缓存
        /// 调用时机：EnterOrUpdateCopySceneBasicInfo
        /// </summary>
        public void GoToCopySceneClearBloodCdTIme()
        {
            // Stores the awakening cooldown that is still running in bloodSurplusCdTime, then
            // clears that timer. Players with ChangeJobLevel of 0 or less, or without a config
            // row, are left alone.
            int activeBloodAwakenId = DestinyGetActiveBloodAwakenId();
            Tab_BloodPossessed bloodPossessedTable = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(activeBloodAwakenId);
            if (null == bloodPossessedTable)
            {
                return;
            }
            if (ChangeJobLevel <= 0)
            {
                return;
            }
            int cooldownTimeId = bloodPossessedTable.CoolDownTimeID;
            // For config 1 the timer switches to 10010 only when the config's own timer is not
            // running, so whichever of the two is active is the one cached.
            if (bloodPossessedTable.ID == 1 && GetCdTime(cooldownTimeId) <= 0)
            {
                //大陆版中学徒与学徒1转换不影响CD
                cooldownTimeId = 10010;
            }
            // If neither timer runs, bloodSurplusCdTime keeps its previous value, and the timer is
            // still removed.
            int remaining = GetCdTime(cooldownTimeId);
            //首先移除原有血脉技能的CD
            if (remaining > 0)
            {
                bloodSurplusCdTime = remaining;
            }
            //血脉的冷却缓存要将普通技能与血脉技能分开，现在天赋解锁的时候会同时触发血脉技能与对应普通技能的技能缓存,
            //导致离开场景后血脉的冷却缓存被清除，需要特殊处理下
            RemoveCdTime(cooldownTimeId, true);
        }
        /// <summary> 
        /// 退出副本时的血脉CD恢复
        /// 调用时机UpdateCopySceneRefreshSkillCd和EndCopySceneInGameHandleData
        /// </summary>
        public void OutCopySceneAddBloodCdTime()
        {
            // With a cached value above 0, restarts the timer at the config CDTime minus the
            // cached value, then resets the cache to -1. Otherwise it clears whichever awakening
            // timer is running, checking the config timer before 10010.
            int activeBloodAwakenId = DestinyGetActiveBloodAwakenId();
            Tab_BloodPossessed bloodPossessedTable = DataInstance<Tab_BloodPossessed>.Instance.GetDataById(activeBloodAwakenId);
            if (null == bloodPossessedTable)
            {
                return;
            }
            if (ChangeJobLevel <= 0)
            {
                return;
            }
            if (bloodSurplusCdTime > 0)
            {
                int cooldownTimeId = bloodPossessedTable.CoolDownTimeID;
                // ChangeJobLevel is already above 0 after the earlier return, so config 1 always
                // maps to 10010 here.
                if (bloodPossessedTable.ID == 1 && ChangeJobLevel > 0)
                {
                    //ChangeJobLevel 转职等级,学徒转职 => 0
                    cooldownTimeId = 10010;
                }
                Tab_CoolDownTime cdTime = DataInstance<Tab_CoolDownTime>.Instance.GetDataById(cooldownTimeId);
                if (null != cdTime)
                {
                    // Example: CDTime 300 and a cached 120 pass 180 to UpdateCdTime; a cached
                    // value of 300 or more starts no timer. The cache is reset even when the
                    // cooldown row is missing.
                    int remaining = cdTime.CDTime - bloodSurplusCdTime;
                    if (remaining > 0)
                    {
                        UpdateCdTime(cooldownTimeId, remaining);
                    }
                }
                bloodSurplusCdTime = -1;
            }
            else
            {  //一:没有任何血脉的冷却CD,血脉移除; 二:开启了血脉,血脉移除
                //获取血脉冷却ID判断有没有血脉冷却CD,有就移除
                int cooldownTimeId = bloodPossessedTable.CoolDownTimeID;
                if (GetCdTime(cooldownTimeId) > 0)
                {
                    RemoveCdTime(cooldownTimeId, true);
                }
                else if (GetCdTime(10010) > 0)
                {
                    RemoveCdTime(10010, true);
                }
            }
        }

        /// <summary>
        /// Checks a class or sex change request and carries it out. Every rejection returns false
        /// before the item is consumed; once the item is deleted, the change always runs and true
        /// is returned.
        /// </summary>
        public bool RequestChangeMenPai(int nMenPai, long lItemGuid, int nSex)
        {
            if (MenPai == nMenPai && nSex == Sex)
            {
                return false;
            }
            SMDComItem ComItemData = GetItemBag().GetItemInBagByGuid(lItemGuid);
            if (null == ComItemData)
            {
                return false;
            }
            int oMenPaiChangeItemId = -1;
            int oMenPaiFaceItemId = -1;
            int oMenPaiFaceItemNum = 0;
            bool sMenPaiConfigHas = false;
            // One pass does two jobs. It confirms that some Tab_CreatePlayer row, of any sex, has
            // the target class, and it records the change item and face item of the row matching
            // the current class and sex. If several rows match, the last one read wins; with none,
            // the -1 and 0 defaults skip both grants below.
            foreach (var data in DataInstance<Tab_CreatePlayer>.Instance.GetData())
            {
                if (data.Value.MenPai == nMenPai)
                {
                    sMenPaiConfigHas = true;
                }
                if (data.Value.MenPai == MenPai && data.Value.Sex == Sex)
                {
                    oMenPaiChangeItemId = data.Value.ChangeMenPaiItemId;
                    oMenPaiFaceItemId = data.Value.FaceItemId;
                    oMenPaiFaceItemNum = data.Value.FaceNum;
                }
            }
            if (!sMenPaiConfigHas)
            {
                return false;
            }
            Tab_CommonItem itemTable = DataInstance<Tab_CommonItem>.Instance.GetDataById(ComItemData.ItemId);
            if (null == itemTable)
            {
                return false;
            }
            // The item must have the ChangeMenPai use logic. Its UseParam sets the allowed target:
            // a positive value must equal nMenPai, while 0 or a negative value allows any class.
            if (itemTable.UseLogicId != (int)EItemUseLogic.ChangeMenPai)
            {
                return false;
            }
            // 门派配置参数小于0，即转职道具可支持转到所有门派,大于0为指定门派,小于0则任意门派
            if (itemTable.UseParam > 0 && itemTable.UseParam != nMenPai)
            {
                return false;
            }
            // Every condition row is checked, and the first failure rejects. Type 1 sets a minimum
            // Level, type 2 an exact scene class, type 3 a minimum free bag size, and type 4 the
            // partner rule below; other types are ignored.
            foreach (var condition in DataInstance<Tab_ChangeMenPaiCondition>.Instance.GetData())
            {
                if (condition.Value.Type == 1)
                {
                    if (Level < condition.Value.Param)
                    {
                        return false;
                    }
                }
                else if (condition.Value.Type == 2)
                {
                    if (CurSceneClassId != condition.Value.Param)
                    {
                        return false;
                    }
                }
                else if (condition.Value.Type == 3)
                {
                    if (AvailableBagSize < condition.Value.Param)
                    {
                        return false;
                    }
                }
                //当伴侣系统开放后，同性伴侣情况下不能转性别
                else if (condition.Value.Type == 4)
                {
                    // Type 4 only rejects when the marriage function is open, a partner guid above
                    // 0 exists and the sex would change; a class-only change passes.
                    if (IsOpenFunction((int)EFunctionType.Marry))
                    {
                        if (GetPartnerGuid() > 0)
                        {
                            if (nSex != Sex)
                            {
                                return false;
                            }
                        }
                    }
                }
            }

            // 消耗转职道具
            if (!ItemOperator.DeleteItemByGuid(this, ComItemData.ItemGuid, EItemDel.ChangeMenPai, 1, true))
            {
                // The item is consumed before the change, so a failed deletion leaves class and
                // sex untouched.
                return false;
            }

            // 转职
            ChangeMenPai(nMenPai, nSex);

            // The old class's change item is granted only for UseParam below 0, so an item with
            // UseParam 0 can reach any class but grants nothing. Both grants use the values read
            // for the old class and sex before the change.
            if (oMenPaiChangeItemId > 0 && itemTable.UseParam < 0)
            {
                //个性化转职直接发原来门派的专属转职特殊道具
                ItemOperator.CreateItemToBag(this, oMenPaiChangeItemId, 1, false, EItemSource.ChangeMenPaiForCalc);//个性化发的旧门派转职道具不需要绑定
            }
            if (oMenPaiFaceItemId > 0 && oMenPaiFaceItemNum > 0)
            {
                //发转换前门派的初始捏脸道具
                ItemOperator.CreateItemToBag(this, oMenPaiFaceItemId, oMenPaiFaceItemNum, false, EItemSource.ChangeMenPaiForCalc);//个性化发的旧门派捏脸道具不需要绑定
            }
            // The reply echoes the requested class and sex.
            var send = new GC_ChangeMenPai_Ret();
            send.MenPai = nMenPai;
            send.Sex = nSex;
            GetPlayer().SendMessage(send);
            return true;
        }
        /// <summary>
        /// 根据门派获取该门派所属的性别序列
        /// </summary>
        /// <param name="nMenPai">门派</param>
        /// <returns>性别序列（0为男/1为女）</returns>
        public int GetSexIndex(int nMenPai)
        {
            // Quotients below 3, negatives included, give 0; 3 and above give 1.
            if (nMenPai / TEN_TIMES_PRATISE_COUNT < 3)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }

        /// <summary>
        ///  转换门派
        /// </summary>
        /// <param name="nMenPai"></param>
        /// <param name="nSex"></param>
        public void ChangeMenPai(int nMenPai, int nSex)
        {
            // oldMenPai and oldSex are read before SetMenPai and SetSex, so the conversions below
            // can match items and skins of the previous class and sex. After SetMenPai, the
            // CurMenPai in the log lines is the new value.
            var oldMenPai = MenPai;
            // newMenPai is the class quotient, used as the replacement digit group in GetChangeId
            // and in the 11190/11191 formula; the full nMenPai is what gets stored and sent.
            var newMenPai = nMenPai / TEN_TIMES_PRATISE_COUNT;
            var oldSex = Sex;

            if (nSex != Sex)
            {
                // The social task is filled while Sex still holds the old value; SetSex runs only
                // at the end of this branch.
                UpateFriendSearchSexIndexTask task = new UpateFriendSearchSexIndexTask();
                task.Guid = GetGuid().m_lGuid;
                task.OldSex = Sex;
                task.NewSex = nSex;
                CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.SocialService, task);

                // 给情缘魅力排行榜加分
                int charm = GetMissionMD(EMissionDataId.MDI_LoveCharmValue);
                // Charm moves between ranks only when the marriage rank is open and charm is above
                // 0. nSex 1 adds to the man rank and removes from the girl rank, nSex 2 does the
                // reverse, and any other value moves nothing.
                if (nSex == 1 && IsMarryRankOpen() && charm > 0)
                {
                    // 给男榜加分
                    RankTool.AddLoveCharmManRank(this, ERankId.LoveCharmMan, charm);
                    // 给女榜减分
                    RankTool.RemoveLoveCharmGirlRank(this, ERankId.LoveCharmGirl, charm);
                }
                else if (nSex == 2 && IsMarryRankOpen() && charm > 0)
                {
                    // 如果转换的是女性，那么给女榜加分，给男榜减分
                    RankTool.RemoveLoveCharmManRank(this, ERankId.LoveCharmMan, charm);
                    RankTool.AddLoveCharmGirlRank(this, ERankId.LoveCharmGirl, charm);
                }

                SetSex(nSex);
            }

            // 更新伴侣的门派信息
            GetOnlineUserTask(EFriendOptType.MarryMsg, GetPartnerGuid(),
                new MarryMsgOpt(m_guid.m_lGuid, GetPartnerGuid(), ServerHelper.GetServerTime(), GetName(),
                    true, (int)EMarryMsgOptType.ChangeMenPai, nMenPai / 10 * 10, null));

            // The partner message above carries nMenPai / 10 * 10, which drops the last digit,
            // while SetMenPai stores the full value.
            SetMenPai(nMenPai);

            // 玩家选择职业事件
            string strOccupationName = "";
            // The analytics event gets an empty name when no Tab_OccupationBase row exists.
            var tabOccupation = DataInstance<Tab_OccupationBase>.Instance.GetDataById(nMenPai);
            if (null != tabOccupation)
            {
                strOccupationName = tabOccupation.MenPaiName;
            }
            MTAManager.Mta_GamePlayerVocationEvent(this, nMenPai, strOccupationName);

            // 更换装备和背包装备

            List<SMDEquipItem> lstEquipData = null;
            List<SMDEquipFavUnit> EquipFavData = null;
            List<SMDComItem> itemList = null;

            // For equipped items, class-free ones (MenPaiRequire below 0) are kept and the rest
            // get new ids.
            lstEquipData = GetItemBag().GetEquipedEquipLst();
            for (int i = 0; i < lstEquipData.Count; i++)
            {
                SMDEquipItem data = lstEquipData[i];
                Tab_CommonItem itemTable = DataInstance<Tab_CommonItem>.Instance.GetDataById(data.ItemId);
                if (null == itemTable)
                {
                    continue;
                }
                // 如果门派限制为-1，原样返回
                if (itemTable.MenPaiRequire < 0)
                {
                    continue;
                }
                // Ids whose ItemId / 10000 is 11190 or 11191 keep that prefix, round the last two
                // digits down to a multiple of 4 and add newMenPai - 1. Example: 111900013 with
                // newMenPai 3 gives 12 + 2, so 111900014; digits in the hundreds and thousands
                // places are not carried over.
                int mark = data.ItemId / 10000;
                int resultId = -1;
                if (mark == 11190 || mark == 11191)
                {
                    resultId = mark * 10000 + (data.ItemId % 100 / 4 * 4) + newMenPai - 1;
                }
                else
                {
                    // All other equipped ids go through GetChangeId with mask 7.
                    resultId = GetChangeId(data.ItemId, 7, newMenPai); // 乍读诡异，实际作用为将装备Id转换为目标门派的装备Id
                }
                data.ItemId = resultId;
                global::LogSystem.PlayerDevelopment.Info("[CareerChangeEquipedEquip]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldMenPai: {4}, CurMenPai: {5}, OldEquipId: {6}, CurEquipId: {7}, ItemGuid: {8}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), oldMenPai, MenPai, itemTable.Id, data.ItemId, data.ItemGuid);
            }
            // Bag equipment is converted only when its required class, rounded down to a multiple
            // of TEN_TIMES_PRATISE_COUNT, equals oldMenPai, a Tab_EquipAttr row exists and
            // RMBAttribute is not negative.
            lstEquipData = GetItemBag().GetEquipLstInBag();
            for (int i = 0; i < lstEquipData.Count; i++)
            {
                SMDEquipItem data = lstEquipData[i];
                var ItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(data.ItemId);
                if (null == ItemData)
                {
                    continue;
                }
                // 根据原来的门派进行转化
                if (ItemData.MenPaiRequire >= 0 && ItemData.MenPaiRequire / TEN_TIMES_PRATISE_COUNT * TEN_TIMES_PRATISE_COUNT == oldMenPai)
                {
                    Tab_EquipAttr EquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(data.ItemId);
                    if (null == EquipAttr)
                    {
                        continue;
                    }
                    if (EquipAttr.RMBAttribute < 0)
                    {
                        continue;
                    }
                    data.ItemId = GetChangeId(EquipAttr.Id, 7, newMenPai); // 乍读诡异，实际作用为将装备Id转换为目标门派的装备Id
                    global::LogSystem.PlayerDevelopment.Info("[CareerChangeBagEquip]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldMenPai: {4}, CurMenPai: {5}, OldEquipId: {6}, CurEquipId: {7}, ItemGuid: {8}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), oldMenPai, MenPai, ItemData.Id, data.ItemId, data.ItemGuid);
                }
            }

            // In saved equipment sets, entries whose converted id has no Tab_CommonItem row are
            // removed and logged as a warning; the rest are rewritten.
            EquipFavData = GetEquipFavData();
            if ((null != EquipFavData) && (EquipFavData.Count > 0))
            {
                for (int i = 0; i < EquipFavData.Count; i++)
                {
                    SMDEquipFavUnit data = EquipFavData[i];
                    if (null == data)
                    {
                        continue;
                    }
                    lstEquipData = data.EquipList;
                    // The loop runs backwards so that RemoveAt(j) only shifts entries already
                    // visited.
                    for (int j = lstEquipData.Count - 1; j >= 0; j--)
                    {
                        SMDEquipItem Equip = lstEquipData[j];
                        Tab_CommonItem ItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(Equip.ItemId);
                        if (null == ItemData)
                        {
                            continue;
                        }
                        if (ItemData.MenPaiRequire < 0)
                        {
                            continue;
                        }
                        int DestId = GetChangeId(Equip.ItemId, 7, newMenPai);// 乍读诡异，实际作用为将装备Id转换为目标门派的装备Id
                        var ItemNewEquip = DataInstance<Tab_CommonItem>.Instance.GetDataById(DestId);
                        if (null == ItemNewEquip)
                        {
                            lstEquipData.RemoveAt(j);
                            global::LogSystem.PlayerDevelopment.Warn("Change Faved Equip Failed! Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldMenPai: {4}, CurMenPai: {5}, OldEquipId: {6}, CurEquipId: {7}, ItemGuid: {8}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), oldMenPai, MenPai, ItemData.Id, Equip.ItemId, Equip.ItemGuid);
                        }
                        else
                        {
                            Equip.ItemId = DestId;
                            global::LogSystem.PlayerDevelopment.Info("[CareerChangeFavedEquip]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldMenPai: {4}, CurMenPai: {5}, OldEquipId: {6}, CurEquipId: {7}, ItemGuid: {8}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), oldMenPai, MenPai, ItemData.Id, Equip.ItemId, Equip.ItemGuid);
                        }
                    }
                }
            }

            // 更换背包时装
            itemList = GetItemBag().GetComItemLst();

            // Bag fashion items (Criticons use logic) are matched through Tab_PlayerSkinBase at Id
            // + (oldSex - 1), so oldSex 1 looks up the item id and oldSex 2 the id above it. An
            // item is converted only if that row is limited to the old class and old sex, and the
            // new id is built from the item id, not from the looked-up id.
            for (int i = 0; i < itemList.Count; i++)
            {
                var ItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemList[i].ItemId);
                if (ItemData.UseLogicId != (int)EItemUseLogic.Criticons)
                {
                    continue;
                }
                int searchInfoId = ItemData.Id + (oldSex - 1);
                Tab_PlayerSkinBase oSearchInfoTable = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(searchInfoId);
                if (null == oSearchInfoTable)
                {
                    continue;
                }
                if (oSearchInfoTable.OccupationLimit != oldMenPai)
                {
                    continue;
                }
                if (oSearchInfoTable.SexLimit != oldSex)
                {
                    continue;
                }

                itemList[i].ItemId = GetChangeId(ItemData.Id, 3, newMenPai); // 乍读诡异，实际作用为将时装状态Id转换为目标门派的时装状态Id

            }

            // A second pass over the same list, after the fashion conversion, moves class-bound
            // items into the 103300000 range for nMenPai; items with MenPaiRequire -1 are skipped.
            for (int i = 0; i < itemList.Count; i++)
            {
                var ItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemList[i].ItemId);
                if (null == ItemData)
                {
                    continue;
                }
                if (ItemData.MenPaiRequire == -1)
                {
                    continue;
                }
                // Class-bound items sit at 103300000 + menpai*10 + slot. idOffset keeps the part after
                // the base, and idOffset % 100 keeps the last two digits when the item is rebuilt under
                // nMenPai.
                int idOffset = ItemData.Id % 103300000;
                // Ids below 103300000 keep the whole id as idOffset, so any id from 101 to 899
                // also passes this check. Example: 103300253 gives idOffset 253 and, for nMenPai
                // 21, the candidate 103300000 + 210 + 53 = 103300263. A missing candidate row
                // leaves the item unchanged.
                if (idOffset < 101 || idOffset > 899)
                {
                    continue;
                }
                ItemData = DataInstance<Tab_CommonItem>.Instance.GetDataById(103300000 + nMenPai * 10 + idOffset % 100);
                if (null == ItemData)
                {
                    continue;
                }
                itemList[i].ItemId = ItemData.Id;
            }

            // 返还神通：转门派时切换门派相关神通效果。对全部剑法的效果生效

            for (int i = 0; i < SkillList.Count; i++)
            {
                // Every skill except those with SkillLogic 5 is mapped to the target class by
                // GetChangeSkillId, using the old and new full class values. Each ActiveSkill
                // entry of every change-shentong record that held the old id is rewritten to the
                // new one. Skills without a config row are logged as errors and skipped.
                SMDSkill data = SkillList[i];
                Tab_SkillEx TabData = DataInstance<Tab_SkillEx>.Instance.GetDataById(data.ExId);
                if (null == TabData)
                {
                    global::LogSystem.Default.Error("[ChangeMenPai] SkillEx Data is null ! Id = {0}", data.ExId);
                    continue;
                }
                if (TabData.SkillLogic == 5)//领域技能不产生门派属性
                {
                    continue;
                }
                data.ExId = GetChangeSkillId(TabData.SkillExID, oldMenPai, nMenPai); // 乍读诡异，实际作用为将技能Id转换为目标门派剑法的技能Id
                for (int j = 0; j < GetChangeShenTongInfo().Count; j++)
                {
                    SMDChangeShenTongInfo item = GetChangeShenTongInfo()[j];
                    for (int k = 0; k < item.ActiveSkill.Count; k++)
                    {
                        if (item.ActiveSkill[k] == TabData.SkillExID)
                        {
                            item.ActiveSkill[k] = data.ExId;
                        }
                    }
                }
                global::LogSystem.PlayerDevelopment.Info("[CareerChangeSkill]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldMenPai: {4}, CurMenPai: {5}, OldSkillId: {6}, CurSkillId: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), oldMenPai, MenPai, TabData.SkillExID, data.ExId);
            }

            //更换佩戴时装

            for (int i = 0; i < GetAvatarData().AvatarUnits.Count; i++)//佩戴中的时装
            {
                // For worn avatars, an avatar of a previously female player (oldSex 2) first drops
                // by 1 to the base id. The base id is converted with mask 3, and 1 is added back
                // when nSex equals EPlayerModel.Female. Avatars with no source or target
                // Tab_PlayerSkinBase row stay unchanged.
                SMDAvatarUnit avatar = GetAvatarData().AvatarUnits[i];
                int oldId = avatar.Id;
                var TabData = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(avatar.Id);
                if (null == TabData)
                {
                    continue;
                }
                int resultId = -1;
                if (oldSex == 2)
                {
                    resultId = GetChangeId(oldId - 1, 3, newMenPai); //需要转职排除掉舞娘 乍读诡异，实际作用为将时装Id转换为目标门派的时装Id
                }
                else
                {
                    resultId = GetChangeId(oldId, 3, newMenPai); // 乍读诡异，实际作用为将时装Id转换为目标门派的时装Id
                }
                if (nSex == (int)EPlayerModel.Female)
                {
                    resultId = resultId + 1;
                }
                var destTabData = DataInstance<Tab_PlayerSkinBase>.Instance.GetDataById(resultId);
                if (null == destTabData)
                {
                    continue;
                }
                // Parts are matched by position: a PartId found at index k of the old
                // PartColorIDList becomes the entry at index k of the new row's list, and parts
                // not in the old list keep their ids.
                for (int j = 0; j < avatar.AvatarPartUnit.Count; j++)
                {
                    SMDAvatarPartUnit part = avatar.AvatarPartUnit[j];
                    for (int k = 0; k < TabData.PartColorIDList.Count; k++)
                    {
                        int partId = TabData.PartColorIDList[k];
                        if (partId == part.PartId)
                        {
                            part.AvatarId = resultId;
                            part.PartId = destTabData.PartColorIDList[k];
                            break;
                        }
                    }
                }
                // The selections are compared with oldId, so cloth, weapon and hair choices that
                // pointed at this avatar follow it to the new id.
                avatar.Id = resultId;
                //会发给玩家，需要添加之后的职业新增等级的id
                if (GetClothAvatarId() == oldId)//选择和佩戴中的时装
                {
                    SelectClothAvatar(avatar.Id);
                }
                if (GetWeaponAvatarId() == oldId)
                {
                    SelectWeaponAvatar(avatar.Id);
                }
                if (GetHairAvatarId() == oldId)
                {
                    SelectHairAvatar(avatar.Id);
                }
                global::LogSystem.PlayerDevelopment.Info("[CareerChangeFashion]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, OldMenPai: {4}, CurMenPai: {5}, OldAvatarId: {6}, CurAvatarId: {7}", GetPlayer().GetObjLogin().Account, GetGuid().m_lGuid, Level, GetVipLvl(), oldMenPai, MenPai, oldId, avatar.Id);
            }

            // 转职重置天赋天术，重置神石点数
            ResetTianFuPoint();
            // Talent, ShenShi and XingHun specialisation points are reset only after all ids are
            // converted; then the job-completion and XingHun unit hooks run with the new class.
            ResetShenShiPoint();
            ResetXingHunZhuanJing();

            OnChangeJobLevelCompleted(false);

            XingHunUnitOnChangeJob(nMenPai);

            //转职时 如果是门派成员 必须更新 自己在门派中的信息
            if (GetGuildId() > 0)
            {
                // Only a player in a guild sends the member update, which carries the new class,
                // sex and avatar.
                ChangeGuildMemberInfoTask task = new ChangeGuildMemberInfoTask();
                task.lGuildGuid = GetGuildId();
                task.lUserGuid = GetGuid().m_lGuid;
                task.strName = "";
                task.nMenPai = nMenPai;
                task.nSex = nSex;
                task.nVipLevel = -1;
                task.vAvatarInfo = GetPlayerAvatar();
                task.Commit();
            }
        }

        /// <summary>
        /// 更新伴侣自己的脸型信息
        /// </summary>
        public void UpdatePartnerHailFaceData()
        {
            // 存在伴侣关系
            if (GetPartnerGuid() > 0)
            {
                // 捏脸属性改动
                GetOnlineUserTask(EFriendOptType.MarryMsg, GetPartnerGuid(),
                    new MarryMsgOpt(GetGuid().m_lGuid, GetPartnerGuid(), ServerHelper.GetServerTime(), GetName(),
                        true, (int)EMarryMsgOptType.KineFaceInfo, MenPai / 10 * 10, GetKneadFaceFinalData(), GetAvatarHairModelId(), null));

                // This second message repeats the face data and hair model of the first and adds
                // the hair colour info. Both messages carry MenPai / 10 * 10 and are sent only
                // when a partner guid above 0 exists.
                GetOnlineUserTask(EFriendOptType.MarryMsg, GetPartnerGuid(),
                    new MarryMsgOpt(GetGuid().m_lGuid, GetPartnerGuid(), ServerHelper.GetServerTime(), GetName(),
                        true, (int)EMarryMsgOptType.HairInfo, MenPai / 10 * 10, GetKneadFaceFinalData(), GetAvatarHairModelId(), GetHairAvatarColorInfo()));
            }
        }

        /// <summary>
        /// 门派转换考虑同性情况
        /// 2/102/1002/10002不能通过nMask得出
        /// </summary>
        private int GetChangeId(int nId, int nMask, int nIndex)
        {
            // With P = PowerTen(nMask - 1) and q = nId / P, the result is (q - q %
            // TEN_TIMES_PRATISE_COUNT + nIndex) * P + nId % P. The digits below P stay as they
            // are, and the lowest digit group of q is replaced by nIndex.
            return (nId / PowerTen(nMask - 1) / TEN_TIMES_PRATISE_COUNT * TEN_TIMES_PRATISE_COUNT + nIndex) * PowerTen(nMask - 1) + nId % PowerTen(nMask - 1);
        }
    }
}
