/*
 * Handles two player systems on the user object: ZhuanJing nodes and the daily XingYun cycle, plus
 * lookups for TeZhi items and TeZhi strengthen data. ZhuanJing state is ZhuanJingUnitList.
 * Leveling a node charges the row for the player's total ZhuanJing level and grants a passive
 * skill, a skill and an impact. A reset refunds the rows that were paid and strips those grants.
 * XingYun state sits on the user's binary data record. ResetXingYunUserData draws the day's
 * missions and clears flags. ExtraXingYun draws a guide event (and on the first draw, a bless
 * event), and AcceptXingYunGuideEvent commits one. The reward methods then pay out mission and
 * bless items.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using NLog;
using Shark;
using System.Linq;
using Lidgren.Network;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Rebuilds the TeZhi passive skills from the total strengthen level. Every row's skill is
        /// removed without syncing, then added back, with bSync, only if the total reaches the
        /// row's UnLockLevel. For example, with a total of 12 and rows unlocking at 10 and 20, only
        /// the first row's skill is granted.
        /// </summary>
        void ResetTeZhiPassiveSkill(bool bSync = true)
        {
            int nTotalLevel = GetTeZhiStrengthenTotalLevel();
            foreach (var it in DataInstance<Tab_XingHunTeZhiPassiveSkill>.Instance.GetData())
            {
                RemovePassiveSkill(it.Value.PassiveSkillId, false);
                if (nTotalLevel >= it.Value.UnLockLevel)
                {
                    AddNewPassiveSkill(it.Value.PassiveSkillId, bSync);
                }
            }
        }

        public SMDTeZhiItem GetTeZhiItemInBagByGuid(long lGuid)
        {
            // Linear search that returns the first bag entry with the given Guid, or null if there
            // is none.
            for (int i = 0; i < TeZhiBagList.Count; ++i)
            {
                if (TeZhiBagList[i].Guid == lGuid)
                {
                    return TeZhiBagList[i];
                }
            }
            return null;
        }

        public SMDTeZhiItem GetTeZhiItemInEquipByGuid(long lGuid)
        {
            for (int i = 0; i < TeZhiEquipList.Count; ++i)
            {
                if (TeZhiEquipList[i].Guid == lGuid)
                {
                    return TeZhiEquipList[i];
                }
            }
            return null;
        }

        public SMDTeZhiItem GetTeZhiItemInEquipByComponent(int nComponent)
        {
            // Equipped items carry only an item Id, so the component comes from the item table.
            // Items with no table row are skipped, and the first equipped item whose Component
            // matches is returned.
            for (int i = 0; i < TeZhiEquipList.Count; ++i)
            {
                var itemData = DataInstance<Tab_XingHunItemBase>.Instance.GetDataById(TeZhiEquipList[i].Id);
                if (null == itemData)
                {
                    continue;
                }
                if (itemData.Component == nComponent)
                {
                    return TeZhiEquipList[i];
                }
            }
            return null;
        }

        public SMDTeZhiStrengthenData GetTeZhiStrengthenDataByComponent(int nComponent)
        {
            for (int i = 0; i < TeZhiStrengthenData.Count; ++i)
            {
                if (TeZhiStrengthenData[i].Component == nComponent)
                {
                    return TeZhiStrengthenData[i];
                }
            }
            return null;
        }

        public void DecomposeZhuanJingItem(List<Int64> list)
        {
            // Total ZhuanJing currency earned, summed over every item in the list that is actually
            // deleted.
            int nValue = 0;
            for (int i = 0; i < list.Count; ++i)
            {
                // Guids that are not in the bag, that have no table row, or whose use logic does
                // not add ZhuanJing exp are skipped and give nothing.
                SMDComItem itemData = GetItemBag().GetItemInBagByGuid(list[i]);
                if (null == itemData)
                {
                    continue;
                }
                var itemBaseData = DataInstance<Tab_CommonItem>.Instance.GetDataById(itemData.ItemId);
                if (null == itemBaseData)
                {
                    continue;
                }
                if (itemBaseData.UseLogicId != (int)EItemUseLogic.UseItemByAddXingHunZhuanJingExp)
                {
                    continue;
                }
                // The stack size is read before the delete call, so the credit uses the count the
                // item had when it was removed.
                int nValueBackup = itemData.ItemCount;
                if (ItemOperator.DeleteItemByGuid
                (
                    this,
                    itemData.ItemGuid,
                    EItemDel.Item_Del_XingHun_Decompose,
                    itemData.ItemCount,
                    true
                ))
                {
                    // Each whole stack is worth its count times UseParam. For example, 3 items
                    // with UseParam 50 add 150.
                    nValue += nValueBackup * itemBaseData.UseParam;
                }
            }
            // The currency is credited once, after the loop, and the client gets a cost-update
            // message only when the add is allowed.
            if (CanAddMoney(MONEYTYPE.MONEY_XingHunZhuanJing, nValue))
            {
                AddMoney(MONEYTYPE.MONEY_XingHunZhuanJing, nValue, EMoneySource.Money_Source_XingHun_Decompose);
                GC_ZhuanJingCostUpdate pScMsg = new GC_ZhuanJingCostUpdate();
                GetPlayer().SendMessage(pScMsg);
            }
        }

        // 星魂专精升级
        public void XingHunZhuanJingLevelUp(int nId)
        {
            // Raises one ZhuanJing node by a level. The node must exist in the table, match the
            // player's MenPai (a MenPai of 0 or less allows any), be below MaxLevel and pass its
            // prerequisites. The player must also pay the cost. A node with no unit yet counts as
            // level 0.
            var data = DataInstance<Tab_XingHunZhuanJingBase>.Instance.GetDataById(nId);
            if (null == data)
                return;
            if (data.MenPai > 0 && data.MenPai != MenPai)
            {
                return;
            }
            var unit = GetZhuanJingUnitById(nId);
            int curLevel = null == unit ? 0 : unit.Level;
            if (curLevel >= data.MaxLevel)
                return;
            // Type 2 starts unlocked and can only be turned off by an unmet prerequisite. Any
            // other type starts locked and is turned on by one met prerequisite. For example, with
            // type 2, positions [3, -1] and values [2, 0], a unit at position 3 with level 1
            // fails, so the method returns.
            bool unLock = data.UnLockType == 2;
            bool showLock = false;
            // If every unlock position is negative, there is no prerequisite. Type 2 needs all
            // listed prerequisites to be met. With any other type, at least one listed
            // prerequisite must be met.
            for (int i = 0; i < data.UnLockIdList.Count; ++i)
            {
                int posTargetId = data.UnLockIdList[i];
                if (posTargetId < 0)
                    continue;
                showLock = true;
                // Prerequisites refer to node positions, not ids, and are resolved through the
                // table's Position column.
                var underUnit = GetZhuanJingUnitByPosition(posTargetId);
                if ((null == underUnit) || underUnit.Level < data.UnLockValueList[i])
                {
                    if (data.UnLockType == 2)
                    {
                        unLock = false;
                        break;
                    }
                }
                else
                {
                    unLock = true;
                }
            }
            if (showLock && !unLock)
                return;
            // The cost depends on the sum of all node levels, not on this node's level. With nodes
            // at levels 2 and 1 the total is 3, so row 3 is paid.
            int zhuanJingLevel = GetZhuanJingLevel();
            var levelUpData = DataInstance<Tab_XingHunZhuanJingLevelUp>.Instance.GetDataById(zhuanJingLevel);
            if (null == levelUpData)
                return;
            // Row zhuanJingLevel + 1 must also exist, so the last row in the level-up table acts
            // as the cap on the total level.
            var levelUpData1 = DataInstance<Tab_XingHunZhuanJingLevelUp>.Instance.GetDataById(zhuanJingLevel + 1);
            if (null == levelUpData1)
                return;
            // Both currency checks must pass before anything is deducted, so a failed check leaves
            // the player's money and nodes unchanged.
            if (!CanDelMoneyByPwdStage((MONEYTYPE)levelUpData.MoneyType, levelUpData.MoneyCost))
                return;
            if (!CanDelMoney((MONEYTYPE)levelUpData.MoneyType, levelUpData.MoneyCost))
                return;
            DelMoney((MONEYTYPE)levelUpData.MoneyType, levelUpData.MoneyCost, EMoneySource.Money_Source_XingHun_ZhuanJing_LevelUp);
            // Units are created lazily on the first level-up, and the new unit is appended to
            // ZhuanJingUnitList.
            if (null == unit)
            {
                unit = new SMDZhuanJingUnitData();
                unit.Id = nId;
                ZhuanJingUnitList.Add(unit);
            }
            unit.Level = curLevel + 1;
            // The passive skill and the skill are granted only on the step from level 0 to 1.
            // Higher levels change values through GetZhuanJingAddValue instead.
            if (unit.Level == 1)
            {
                // 当前专精等级为1级才激活被动技能
                AddNewPassiveSkill(data.PassiveSkillId);
                var skillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(data.SkillId);
                if (null != skillData)
                {
                    LearnSkill(data.SkillId);
                }
            }

            //更新Buff
            if (data.ImpactId > 0)
            {
                // The impact is removed and sent again on every level-up, so the buff is reapplied
                // with the node's current level.
                RemoveImpactById(data.ImpactId);
                Impact_Core.Instance.SendImpactToUnit(this, data.ImpactId, ObjId, -1, -1, 0);
            }

            // Properties are recalculated after every grant, and then the client gets a Type 0
            // reply carrying the updated unit.
            ReCalculateProperty(ERefeshAttrType.Update_ZhuanJing);
            GC_ZhuanJingOpt_Ret pScMsg = new GC_ZhuanJingOpt_Ret();
            pScMsg.Type = 0;
            pScMsg.ZhuanJingUnit = unit;
            GetPlayer().SendMessage(pScMsg);
            global::LogSystem.PlayerDevelopment.Info("[XingHunZhuanJingLevelUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, ZhuanJingId: {4}, ZhuanJingLevel: {5}",
                GetPlayer().GetObjLogin().Account,
                GetGuid().m_lGuid,
                Level,
                GetVipLvl(),
                unit.Id,
                unit.Level);
        }

        /// <summary>
        /// Resets all ZhuanJing nodes after paying with one item 103053010 from the bag. If the bag
        /// holds none, the shop price of one item is paid in MONEY_TempGold instead. Nothing
        /// happens when no unit exists.
        /// </summary>
        public void RequestResetXingHunZhuanJing()
        {
            if (ZhuanJingUnitList.Count <= 0)
            {
                return;
            }
            int nItemCount = GetItemBag().GetItemCountById(103053010);
            if (nItemCount <= 0)
            {
                int nMoneyCost = ShopOperator.GetItemMoneyCost(103053010, 1);
                if (!CanDelMoneyByPwdStage(MONEYTYPE.MONEY_TempGold, nMoneyCost))
                    return;
                // A negative shop price is treated like a failed payment, and the player gets the
                // same tip.
                if (nMoneyCost < 0 || !CanDelMoney(MONEYTYPE.MONEY_TempGold, nMoneyCost))
                {
                    SendServerTips("#{3103}");
                    return;
                }
                DelMoney(MONEYTYPE.MONEY_TempGold, nMoneyCost, EMoneySource.Money_Source_XingHun_ZhuanJing_Reset);
            }
            else
            {
                bool delSuccess = ItemOperator.DeleteItemById
                (
                    this,
                    103053010,
                    EItemDel.Item_Del_Reset_XingHunZhuanJing,
                    1,
                    true
                );
                if (!delSuccess)
                    return;
            }
            // The refund and the stripping of grants happen in ResetXingHunZhuanJing. The old
            // XingHunSelectId is saved so that a change made by CheckDeleteXingHun can be
            // detected.
            ResetXingHunZhuanJing();
            int nOldId = XingHunSelectId;
            CheckDeleteXingHun();

            ReCalculateProperty(ERefeshAttrType.Update_ZhuanJing);
            GC_ZhuanJingOpt_Ret pScMsg = new GC_ZhuanJingOpt_Ret();
            // Type 1 marks a reset in the same reply message that level-ups send with Type 0.
            pScMsg.Type = 1;
            GetPlayer().SendMessage(pScMsg);
            GC_SyncXingHunLevelUpData pScMsg1 = new GC_SyncXingHunLevelUpData();
            pScMsg1.vData = XingHunLevelUpData;
            GetPlayer().SendMessage(pScMsg1);

            // Other players in the scene zone are told only when the selected XingHun actually
            // changed.
            if (nOldId != XingHunSelectId)
            {
                GC_BroadCastAttr vMsg = new GC_BroadCastAttr();
                vMsg.ObjId = ObjId;
                vMsg.XingHunSelectId = XingHunSelectId;
                Scene pScene = GetScene();
                if (null != pScene)
                {
                    pScene.BroadCast(vMsg, ZoneID);
                }
            }
        }

        public void ResetXingHunZhuanJing()
        {
            int nValue = 0;
            int nValueType = -1;
            // The total is taken before the list is cleared, because it decides how many level-up
            // rows are refunded.
            int zhuanJingLevel = GetZhuanJingLevel();
            for (int i = 0; i < ZhuanJingUnitList.Count; ++i)
            {
                SMDZhuanJingUnitData unitData = ZhuanJingUnitList[i];
                var data = DataInstance<Tab_XingHunZhuanJingBase>.Instance.GetDataById(unitData.Id);
                if (null == data)
                    continue;
                // Each owned node loses its passive skill (without syncing), its impact and, if
                // the skill exists in the skill table, its learned skill.
                RemovePassiveSkill(data.PassiveSkillId, false);

                //更新Buff
                RemoveImpactById(data.ImpactId);

                var skillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(data.SkillId);
                if (null != skillData)
                {
                    ForgetSkill(data.SkillId);
                }
            }
            // Refunds rows 0 to total-1, the rows paid by earlier level-ups, since a level-up at
            // total L pays row L. For example, a total of 3 refunds rows 0, 1 and 2. Missing rows
            // are skipped.
            for (int l = 0; l < zhuanJingLevel; ++l)
            {
                var levelData = DataInstance<Tab_XingHunZhuanJingLevelUp>.Instance.GetDataById(l);
                if (null != levelData)
                {
                    // The summed amount is credited in the MoneyType of the last row found. If no
                    // row is found, the type stays -1 and the value stays 0.
                    nValueType = levelData.MoneyType;
                    nValue += levelData.MoneyCost;
                }
            }
            // The nodes are cleared before the refund, so they are gone even if CanAddMoney
            // refuses the credit.
            ZhuanJingUnitList.Clear();
            if (CanAddMoney((MONEYTYPE)nValueType, nValue))
            {
                AddMoney((MONEYTYPE)nValueType, nValue, EMoneySource.Money_Source_XingHun_ZhuanJing_Reset);
            }
        }

        public SMDZhuanJingUnitData GetZhuanJingUnitById(int nId)
        {
            for (int i = 0; i < ZhuanJingUnitList.Count; ++i)
            {
                if (ZhuanJingUnitList[i].Id == nId)
                {
                    return ZhuanJingUnitList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the first owned unit whose table row has this Position. Units with no table row
        /// are skipped.
        /// </summary>
        public SMDZhuanJingUnitData GetZhuanJingUnitByPosition(int nPosition)
        {
            for (int i = 0; i < ZhuanJingUnitList.Count; ++i)
            {
                var unitIdData = DataInstance<Tab_XingHunZhuanJingBase>.Instance.GetDataById(ZhuanJingUnitList[i].Id);
                if (null == unitIdData)
                    continue;
                if (unitIdData.Position == nPosition)
                {
                    return ZhuanJingUnitList[i];
                }
            }
            return null;
        }

        /// <summary>
        /// The bonus grows from the node's second level on: ZhuanJingLevelValue times (Level - 1).
        /// For example, a value of 5 at level 4 gives 15, and level 1 gives 0. It returns 0 for
        /// null data or an unowned node.
        /// </summary>
        public override int GetZhuanJingAddValue(Tab_SkillAddValue data)
        {
            int nValue = 0;
            if (null != data)
            {
                var unitData = GetZhuanJingUnitById(data.ZhuanJingId);
                if (null != unitData)
                {
                    nValue += data.ZhuanJingLevelValue * (unitData.Level - 1);
                }
            }
            return nValue;
        }

        public int GetZhuanJingLevel()
        {
            // The total ZhuanJing level is the plain sum of the unit levels. It indexes
            // Tab_XingHunZhuanJingLevelUp for both costs and refunds.
            int lvl = 0;
            for (int i = 0; i < ZhuanJingUnitList.Count; ++i)
            {
                lvl += ZhuanJingUnitList[i].Level;
            }
            return lvl;
        }

        public void ResetZhuanJing()
        {
            // Rebuilds the grants from scratch. First it strips the passive skill, the impact
            // (only when ImpactId is above 0) and the skill of every table row, whether owned or
            // not. Then it grants them again for each owned unit.
            foreach (var entity in DataInstance<Tab_XingHunZhuanJingBase>.Instance.GetData())
            {
                DeletePassiveSkill(entity.Value.PassiveSkillId);
                if (entity.Value.ImpactId > 0)
                {
                    RemoveImpactById(entity.Value.ImpactId);
                }

                var skillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(entity.Value.SkillId);
                if (null != skillData)
                {
                    ForgetSkill(entity.Value.SkillId);
                }
            }
            for (int i = 0; i < ZhuanJingUnitList.Count; ++i)
            {
                var data = DataInstance<Tab_XingHunZhuanJingBase>.Instance.GetDataById(ZhuanJingUnitList[i].Id);
                if (null == data)
                    continue;
                // Owned units are granted their passive skill, their impact and their skill here
                // without checking level, unlike level-up, which grants them only at level 1.
                AddNewPassiveSkill(data.PassiveSkillId);
                Impact_Core.Instance.SendImpactToUnit(this, data.ImpactId, ObjId, -1, -1, 0);

                var skillData = DataInstance<Tab_SkillEx>.Instance.GetDataById(data.SkillId);
                if (null != skillData)
                {
                    LearnSkill(data.SkillId);
                }
            }
        }

        public void FillXingYunData(GC_UserBaseData vMsg)
        {
            // The fill is done by the binary user data, so the message carries the same record
            // that the properties below read and write.
            m_UserData.m_DBFullUserData.m_UserBinaryData.FillXingYunData(vMsg);
        }

        /// <summary>
        /// This property and those below are thin proxies onto m_UserBinaryData, so every XingYun
        /// read and write here goes to that one record.
        /// </summary>
        public List<SMDXingYunMissionData> XingYunMissionList
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunMissionList; }
        }
        
        // 是否完成接受星运事件
        public bool IsGuideEventAccept
        {
            // Set true when a guide event is accepted, which blocks further draws and accepts.
            // ResetXingYunUserData clears it.
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.IsGuideEventAccept; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.IsGuideEventAccept = value; }
        }

        public SMDXingYunUserData XingYunUserData
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunUserData; }
        }

        // 星运的额外事件
        public List<SMDExtractXingYunGuideEventData> ExtraGuideEventData
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.ExtraGuideEventData; }
        }

        public SMDExtractXingYunGuideEventData GetExtraGuideDataById(int nId)
        {
            return m_UserData.m_DBFullUserData.m_UserBinaryData.GetExtraGuideDataById(nId);
        }

        // 星运指引事件ID
        public int XingYunGuideEventId
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunGuideEventId; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunGuideEventId = value; }
        }

        // 是否增加额外事件
        public bool XingYunGuideEventState
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunGuideEventState; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunGuideEventState = value; }
        }

        // 星运加持事件ID
        public int XingYunBlessEventId
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunBlessEventId; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunBlessEventId = value; }
        }

        // 是否领取加持奖励
        public bool XingYunBlessEventState
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunBlessEventState; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunBlessEventState = value; }
        }

        // 计时完成加星运Buff的时间
        public long XingYunBuffAddTicks
        {
            // Set to DateTime.Now.Ticks when a draw applies the bless buff, and set to 0 on the
            // daily reset.
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunBuffAddTicks; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunBuffAddTicks = value; }
        }

        // 星运当前幸运值
        public int XingYunCurLuckyValue
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunCurLuckyValue; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunCurLuckyValue = value; }
        }

        // 星运每日获得的运势值
        public int XingYunDailyFortune
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunDailyFortune; }
            set {m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunDailyFortune = value; }
        }

        // 星运总共已经获得运势值
        public int XingYunTotalFortune
        {
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunTotalFortune; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunTotalFortune = value; }
        }

        // 星运额外抽取的次数
        public int XingYunExtraCount
        {
            // Reset to 0 each cycle and increased by one per draw. A value of 0 marks the first
            // draw, which also rolls the bless event.
            get { return m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunExtraCount; }
            set { m_UserData.m_DBFullUserData.m_UserBinaryData.XingYunExtraCount = value; }
        }


        #region 请求信息

        public void SendUserXingYunUserData()
        {
            // Sends nothing unless function 558 is open, the same gate the XingYun request
            // handlers check.
            if (!IsOpenFunction(558))
                return;
            GC_XingYunUserData_Ret SUData = new GC_XingYunUserData_Ret();
            SUData.XingYunUserData = XingYunUserData;
            GetPlayer().SendMessage(SUData);
        }
        #endregion

        #region 刷新数据
        /// <summary>
        /// 刷新星运任务
        /// </summary>
        /// <param name="type">任务类型</param>
        /// <param name="INCREASE">==true增加type的数据 == false更改type的为固定值</param>
        /// <param name="progressNum">增加/更改的值 </param>  
        bool RefreshXingYunMissionData(XingYunMissionEventType type, bool INCREASE, int progressNum = 1)
        {
            // Becomes true if at least one mission was updated, and is returned to the caller.
            bool state = false;
            for (int i = 0; i < XingYunMissionList.Count; ++i)
            {
                var misData = DataInstance<Tab_XingYunMission>.Instance.GetDataById(XingYunMissionList[i].XingYunMissionId);
                if (null == misData)
                    continue;

                // A type of 0 matches nothing, so the method returns false. Only missions whose
                // IsFinishState is 0 receive progress, so a finished or claimed mission stays
                // frozen.
                if (type == 0 || (int)type != misData.EventType || XingYunMissionList[i].IsFinishState != 0)
                    continue;
                int nValue = 0;
                if (INCREASE == true)
                {
                    int last = XingYunMissionList[i].CurProgress;
                    nValue = last + progressNum;
                }
                else
                {
                    nValue = progressNum;
                }
                XingYunMissionList[i].CurProgress = nValue;

                state = true;
                // The state is set from the new value. For example, with target 5, progress 3
                // increased by 2 reaches 5 and sets state 1, and further events then skip this
                // mission.
                if (nValue < misData.MissionTargetNum)
                {
                    XingYunMissionList[i].IsFinishState = 0;
                }
                else
                {
                    XingYunMissionList[i].IsFinishState = 1;
                }
            }

            return state;
        }
        #endregion

        #region 星运抽取
        /// <summary>
        /// 星运抽取
        /// </summary>
        public void ExtraXingYun(int ReplaceGuideEventId)
        {
            if (!IsOpenFunction(558))
                return;

            //已经接受星运
            if (IsGuideEventAccept)
            {
                SendServerTips("#{30020036}");
                return;
            }
            // Base draw settings come from GetExtractBaseData. Without them the draw does nothing.
            var baseData = GetExtractBaseData();
            if (null == baseData)
                return;

            // The draw is free when CostMoneyType is 0 or less. Otherwise the cost is checked and
            // paid before any state changes.
            if (baseData.CostMoneyType > 0)
            {
                //抽取消耗的货币类型
                MONEYTYPE type = (MONEYTYPE)baseData.CostMoneyType;
                int need = baseData.CostMoneyCount;
                if (!CanDelMoneyByPwdStage(type, need))
                    return;
                if (!CanDelMoney(type, need))
                {
                    SendServerTips("#{3103}");
                    return;
                }
                DelMoney(type, need, EMoneySource.Money_Source_XingYun_Extract);
            }

            // The count before this draw decides whether a bless event is rolled now and whether
            // it goes in the reply.
            int ExCount = XingYunExtraCount;
            if (ExCount == 0)
            {
                //额外随机星运加持事件
                RandomXingYunBlessEvent();
            }

            int luckyValue = XingYunCurLuckyValue;
            luckyValue += baseData.AddLuckyValue;
            bool isFull = false;
            // The lucky value is capped at MaxLuckyValue, and isFull is set only when the sum goes
            // past the cap. For example, 80 + 20 with a max of 100 lands exactly on 100 and leaves
            // isFull false, and the next draw, 120, is capped and sets isFull.
            int iRet = luckyValue - baseData.MaxLuckyValue;
            if (iRet > 0)
            {
                XingYunCurLuckyValue = baseData.MaxLuckyValue;
                isFull = true;
            }
            else
            {
                XingYunCurLuckyValue = luckyValue;
            }

            //随机一个并添加一个，所以每次下标只为0
            int nFortune = 0;
            int nEventId = RandomXingYunGuideEvent(isFull, ref nFortune);

            // Each draw replaces the previous one, so the list always holds only the newest drawn
            // event.
            ExtraGuideEventData.Clear();
            SMDExtractXingYunGuideEventData ExtraEventData = new SMDExtractXingYunGuideEventData();
            ExtraEventData.ExtraEventId = nEventId;
            ExtraEventData.ExtraFortuneValue = nFortune;
            ExtraGuideEventData.Add(ExtraEventData);

            //刷新星运计时完成加Buff
            if (!XingYunBlessEventState)
            {
                XingYunBuffAddTicks = DateTime.Now.Ticks;
                //添加加持buff
                AddXingYunBlessEventBuff();
            }
            var blessData = DataInstance<Tab_XingYunBlessing>.Instance.GetDataById(XingYunBlessEventId);
            if (null != blessData)
            {
                if (blessData.BlessType != (int)XingYunBlessTimeType.PlayerOrder)
                {
                    XingYunBlessEventState = true;
                }
            }

            //发送星运抽取信息
            GC_XingYunExtra_Ret SXData = new GC_XingYunExtra_Ret();
            SXData.XingYunExtraData = new SMDExtractXingYunGuideEventData();
            SXData.XingYunExtraData.ExtraEventId = nEventId;
            SXData.XingYunExtraData.ExtraFortuneValue = nFortune;
            SXData.XingYunExtraGuideEventList.Clear();
            SXData.XingYunExtraGuideEventList.AddRange(ExtraGuideEventData);
            // The bless event is sent only with the first draw of the cycle, the same draw that
            // rolled it.
            if (ExCount == 0)
            {
                SXData.XingYunBlessEvent = new SMDXingYunBlessEventData();
                SXData.XingYunBlessEvent.XingYunBlessEventId = XingYunBlessEventId;
                SXData.XingYunBlessEvent.XingYunBlessEventState = XingYunBlessEventState;
            }
            ExCount += 1;
            XingYunExtraCount = ExCount;
            SXData.XingYunExtraCount = XingYunExtraCount;
            SXData.XingYunCurLuckyValue = XingYunCurLuckyValue;

            GetPlayer().SendMessage(SXData);
        }

        // 接受星运事件
        public void AcceptXingYunGuideEvent(int nGuideEventId)
        {
            if (!IsOpenFunction(558))
                return;
            //已经接受星运
            if (IsGuideEventAccept)
            {
                SendServerTips("#{30020036}");
                return;
            }
            // The id must belong to an entry in the drawn list and also have a guide event table
            // row.
            SMDExtractXingYunGuideEventData eventData = GetExtraGuideDataById(nGuideEventId);
            if (null == eventData)
                return;

            var guideData = DataInstance<Tab_XingYunGuideEvent>.Instance.GetDataById(nGuideEventId);
            if (null == guideData)
                return;

            XingYunGuideEventId = nGuideEventId;
            var baseData = GetExtractBaseData();
            if (null == baseData)
                return;

            // The accepted event's drawn fortune becomes today's fortune and is added to the
            // total, capped at MaxTotalFortune. For example, a total of 950 plus 80 with a max of
            // 1000 stores 1000.
            XingYunDailyFortune = eventData.ExtraFortuneValue;
            int totalNum = XingYunTotalFortune;
            totalNum += XingYunDailyFortune;
            if (totalNum >= baseData.MaxTotalFortune)
            {
                totalNum = baseData.MaxTotalFortune;
            }
            XingYunTotalFortune = totalNum;

            XingYunGuideEventState = false;
            IsGuideEventAccept = true;

            GC_XingYunAcceptGuideEvent_Ret pData = new GC_XingYunAcceptGuideEvent_Ret();
            pData.XingYunDailyFortune = XingYunDailyFortune;
            pData.XingYunTotalFortune = XingYunTotalFortune;
            pData.XingYunGuideEventId = XingYunGuideEventId;
            GetPlayer().SendMessage(pData);
        }
        #endregion

        #region 奖励获取
        //星运加持奖励领取
        public void GetXingYunBlessEventReward()
        {
            if (!IsOpenFunction(558))
                return;

            var data = DataInstance<Tab_XingYunBlessing>.Instance.GetDataById(XingYunBlessEventId);
            // Only PlayerOrder bless events are claimed by the player. Other types have their
            // state set during the draw instead.
            if (null == data || data.BlessType != (int)XingYunBlessTimeType.PlayerOrder)
                return;

            //已经领取过
            if (XingYunBlessEventState)
            {
                SendServerTips("#{30020037}");
                return;
            }

            //领取物品类型
            List<int> GoodsId = new List<int>();
            List<int> GoodsCount = new List<int>();

            GoodsId.Add(data.RewardID);
            GoodsCount.Add(data.RewardNum);

            // If the bag cannot hold the reward, the method returns silently and the state stays
            // unclaimed.
            if (IsBagFull(GoodsId, GoodsCount))
                return;

            //固定领取道具,道具数量
            if (!ItemOperator.CreateItemToBag(this, data.RewardID, data.RewardNum, true, EItemSource.Item_Source_XingYun_BlessReward))
                return;

            // The event is marked claimed only after the item is created, so a failed creation can
            // be retried.
            XingYunBlessEventState = true;

            //发送可以领取的信息
            GC_XingYunGetBlessEventReward_Ret pData = new GC_XingYunGetBlessEventReward_Ret();
            // Always true at this point, since the state was set just above.
            pData.IsSuccess = XingYunBlessEventState;
            GetPlayer().SendMessage(pData);
        }

        //领取星运任务奖励
        public void GetXingYunMissionReward(int nMissionId)
        {
            if (!IsOpenFunction(558))
                return;

            // The mission must exist in the table and be one of the player's current missions.
            var misData = DataInstance<Tab_XingYunMission>.Instance.GetDataById(nMissionId);
            if (null == misData)
                return;

            int index = GetIndexInListByTargetId(XingYunMissionList, nMissionId);
            if (index < 0)
                return;

            SMDXingYunMissionData data = XingYunMissionList[index];
            //已经领取过
            if (data.IsFinishState == 2)
            {
                SendServerTips("#{30020039}");
                return;
            }

            //完成数据
            int progress = data.CurProgress;

            // An in-progress mission must reach MissionTargetNum before it can be claimed.
            if (XingYunMissionList[index].IsFinishState == 0 && progress < misData.MissionTargetNum)
            {
                //进度未达到提示
                SendServerTips("#{30020038}");
                return;
            }

            if (progress >= misData.MissionTargetNum)
            {
                XingYunMissionList[index].IsFinishState = 1;
            }

            List<int> GoodsIdReward = new List<int>();
            List<int> GoodsCountReward = new List<int>();

            GoodsIdReward.Add(misData.RewardID);
            GoodsCountReward.Add(misData.RewardNum);

            if (IsBagFull(GoodsIdReward, GoodsCountReward))
                return;

            //固定领取道具,道具数量
            if (!ItemOperator.CreateItemToBag(this, misData.RewardID, misData.RewardNum, true, EItemSource.Item_Source_XingYun_MissionReward))
                return;

            // The mission is marked claimed only after the reward item is created, so a full bag
            // or a failed creation can be retried.
            XingYunMissionList[index].IsFinishState = 2;
            //发送可以领取的信息
            GC_XingYunGetMissionReward_Ret pData = new GC_XingYunGetMissionReward_Ret();
            pData.MissionId = nMissionId;

            GetPlayer().SendMessage(pData);
        }

        /// <summary>
        /// 根据任务的标识获取索引
        /// </summary>
        int GetIndexInListByTargetId(List<SMDXingYunMissionData> m_MissionList, int nMissionId)
        {
            // Returns the index of the first mission with this id, or -1 if there is none.
            for (int i = 0; i < m_MissionList.Count; ++i)
            {
                if (m_MissionList[i].XingYunMissionId == nMissionId)
                    return i;
            }
            return -1;
        }
        #endregion

        #region 工具方法
        /// <summary>
        /// 根据权重和标识List 随机一个标识
        /// </summary>
        int GetRandomIndexByWeights(List<int> m_WeightsList, List<int> m_RandomIdList, int nSumWeights)
        {
            // m_WeightsList holds running totals that run parallel to m_RandomIdList. Entry i
            // covers rolls from entry i-1 up to, but not including, entry i. It returns -1 when
            // the total is not positive or no range matches.
            if (nSumWeights <= 0)
                return -1;

            // The modulo keeps the roll in [0, nSumWeights) for any non-negative value Range
            // returns.
            int randWeight = RandomHelper.Instance.Range(0, nSumWeights) % nSumWeights;
            int nRet = -1;

            for (int i = 0; i < m_WeightsList.Count; ++i)
            {
                int nMinValue = 0;
                int nMaxValue = m_WeightsList[i];
                if (i != 0)
                    nMinValue = m_WeightsList[i - 1];
                // For example, weights 10, 30 and 60 give totals 10, 40 and 100, so a roll of 45
                // falls in [40, 100) and picks the third id.
                if (randWeight >= nMinValue && randWeight < nMaxValue)
                {
                    nRet = m_RandomIdList[i];
                    break;
                }
            }
            return nRet;
        }
        #endregion

        #region 刷新星运周期
        void OnXingYunFunctionOpen()
        {
            // ResetXingYunUserData runs with bSendMail left true, so pending rewards are mailed
            // when the function opens.
            ExtraGuideEventData.Clear();
            ResetXingYunUserData();
        }

        //由星运重置和事件完成刷新调用(星运数据每日刷新)
        public void ResetXingYunUserData(bool bSendMail = true)
        {
            // Mailing runs first, while the old missions and bless id are still set, and the
            // clearing comes afterwards.
            if (bSendMail)
            {
                MailXingYunBlessReward();
                MailXingYunMissionReward();
            }


            XingYunMissionList.Clear();
            ExtraGuideEventData.Clear();
            XingYunExtraCount = 0;

            // Candidates are filtered by activity time, by level (MinLevelLimit to MaxLevelLimit,
            // both inclusive), by rank and by a positive weight.
            int nMyRank = GetMyRankByCombatPower();
            var itRandomMission = DataInstance<Tab_XingYunMission>.Instance.GetData().GetEnumerator();
            List<int> listRandomNormalMission = new List<int>();
            List<int> listRandomAcceptMission = new List<int>();
            List<int> listRandomFinishMission = new List<int>();
            while (itRandomMission.MoveNext())
            {
                int nPlayerLegth = Level;
                if (itRandomMission.Current.Value.ActivityBaseId > 0)
                {
                    if (!IsInActiveTime(itRandomMission.Current.Value.ActivityBaseId))
                        continue;
                }

                if (itRandomMission.Current.Value.MaxLevelLimit < nPlayerLegth || itRandomMission.Current.Value.MinLevelLimit > nPlayerLegth)
                    continue;
                if (itRandomMission.Current.Value.RankLimit > 0)
                {
                    // A RankLimit above 0 requires a rank no worse than the limit. An unranked
                    // player (rank -1) passes.
                    if (nMyRank != -1 && itRandomMission.Current.Value.RankLimit < nMyRank)
                        continue;
                }
                if (itRandomMission.Current.Value.Weights <= 0)
                    continue;

                // Candidates are grouped by MissionType, and types other than these three are
                // ignored.
                XingYunMissionType missionType = (XingYunMissionType)itRandomMission.Current.Value.MissionType;
                switch (missionType)
                {
                    case XingYunMissionType.MissionType_Normal:
                        listRandomNormalMission.Add(itRandomMission.Current.Key);
                        break;
                    case XingYunMissionType.MissionType_Accept:
                        listRandomAcceptMission.Add(itRandomMission.Current.Key);
                        break;
                    case XingYunMissionType.MissionType_Complete:
                        listRandomFinishMission.Add(itRandomMission.Current.Key);
                        break;
                }
            }
            // The enumerator is taken directly from the table dictionary and disposed by hand
            // after the loop.
            itRandomMission.Dispose();

            //随机N个任务放入到List中
            RandomXingYunMission(listRandomNormalMission);
            RandomXingYunMission(listRandomAcceptMission);
            RandomXingYunMission(listRandomFinishMission);

            //添加首个加持
            DailyResetXingYunBlessEvent();
            // The fortune gained today is captured before the reset zeroes it, because it is
            // needed for the carry-over below.
            int dayNum = XingYunDailyFortune;

            //设置星运抽取的重置数据
            var baseData = GetExtractBaseData();
            // Without base data the method returns here, before the fields below are reset and
            // before the data is sent.
            if (null == baseData)
                return;

            var gData = DataInstance<Tab_XingYunGuideEvent>.Instance.GetDataById(XingYunGuideEventId);
            if (null != gData)
            {
                // Today's fortune keeps only LastRetRatio millionths in the new total. For
                // example, a total of 500 with 100 today and a ratio of 300000 gives 500 - 100 +
                // 30 = 430, capped at MaxTotalFortune.
                int nValue = XingYunTotalFortune - dayNum + (int)(dayNum * gData.LastRetRatio / 1000000.0);
                if (nValue >= baseData.MaxTotalFortune)
                {
                    nValue = baseData.MaxTotalFortune;
                }
                XingYunTotalFortune = nValue;
            }

            // The draw and accept state of the previous cycle is cleared, so the next ExtraXingYun
            // starts as a first draw.
            XingYunBlessEventId = -1;
            XingYunBuffAddTicks = 0;
            IsGuideEventAccept = false;
            XingYunDailyFortune = 0;
            XingYunGuideEventId = -1;
            XingYunGuideEventState = false;

            //下发星运数据
            SendUserXingYunUserData();
        }

        //执行一次随机星运任务 (星运状态重置时刷新)
        void RandomXingYunMission(List<int> nMissionIdList)
        {
            Tab_XingYunMission xingYunMissionData = null;

            //权重集合
            List<int> m_WeightList = new List<int>();
            // Weights are stored as running totals for GetRandomIndexByWeights. Ids with no table
            // row or a weight of 0 or less add no entry.
            int sumWeights = 0;
            for (int i = 0; i < nMissionIdList.Count; ++i)
            {
                xingYunMissionData = DataInstance<Tab_XingYunMission>.Instance.GetDataById(nMissionIdList[i]);
                if (null == xingYunMissionData)
                    continue;

                //权重不存在
                if (xingYunMissionData.Weights <= 0)
                    continue;

                sumWeights += xingYunMissionData.Weights;
                m_WeightList.Add(sumWeights);
            }

            if ((sumWeights) <= 0)
                return;

            int randomId = GetRandomIndexByWeights(m_WeightList, nMissionIdList, sumWeights);
            if (randomId < 0)
                return;

            SMDXingYunMissionData missionData = new SMDXingYunMissionData();
            missionData.XingYunMissionId = randomId;
            // Each drawn mission starts in the UnAcceptAndFinish state with zero progress.
            missionData.IsFinishState = (int)XingYunMissionStateType.UnAcceptAndFinish;
            XingYunMissionList.Add(missionData);
        }

        // 星运加持随机
        void RandomXingYunBlessEvent()
        {
            // No bless event is rolled once a guide event has been accepted.
            bool isAccept = IsGuideEventAccept;
            if (isAccept)
                return;
            //满足的标识列表
            Dictionary<int, Tab_XingYunBlessing>.Enumerator itBlessing = DataInstance<Tab_XingYunBlessing>.Instance.GetData().GetEnumerator();
            int nMyRank = GetMyRankByCombatPower();
            List<int> m_WeightList = new List<int>();
            List<int> m_RandomIdList = new List<int>();

            int nSumWeights = 0;
            while (itBlessing.MoveNext())
            {
                int nPlayerLegth = Level;
                // Candidates use the same level, rank and activity-time filters as mission
                // selection, plus a positive EventWeights.
                if (itBlessing.Current.Value.MinLevelLimit > nPlayerLegth || itBlessing.Current.Value.MaxLevelLimit < nPlayerLegth)
                    continue;

                if (itBlessing.Current.Value.RankLimit > 0)
                {
                    if (nMyRank != -1 && itBlessing.Current.Value.RankLimit < nMyRank)
                        continue;
                }

                if (itBlessing.Current.Value.ActivityBaseId > 0)
                {
                    if (!IsInActiveTime(itBlessing.Current.Value.ActivityBaseId))
                        continue;
                }

                if (itBlessing.Current.Value.EventWeights <= 0)
                    continue;

                nSumWeights += itBlessing.Current.Value.EventWeights;
                m_WeightList.Add(nSumWeights);
                m_RandomIdList.Add(itBlessing.Current.Key);
            }

            int lastBlessId = -1;
            if (nSumWeights > 0)
            {
                lastBlessId = GetRandomIndexByWeights(m_WeightList, m_RandomIdList, nSumWeights);
            }
            // When no candidate qualifies, the situation is logged and XingYunBlessEventId keeps
            // its previous value.
            if (lastBlessId < 0)
            {
                if (m_RandomIdList.Count <= 0)
                {
                    global::LogSystem.Default.Info("[XingYunRandomBlessEvent]: Account : {0}, Guid : {1}, Level : {2}, VipLvl : {3}, nSumWeights : {4} TabIdCount : {5}",
                        GetPlayer().GetObjLogin().Account,
                        GetGuid().m_lGuid.ToString(),
                        Level.ToString(),
                        GetVipLvl().ToString(),
                        nSumWeights.ToString(),
                        m_RandomIdList.Count.ToString());
                    return;
                }

                //没有达到需求的随机一个
                int randomIndex = RandomHelper.Instance.NextInt() % m_RandomIdList.Count;
                lastBlessId = m_RandomIdList[randomIndex];
            }


            // The result is stored on the user record, and ExtraXingYun then reads it for the
            // bless buff and the reply.
            XingYunBlessEventId = lastBlessId;
        }
        #endregion
    }
}
