/*
 * Handles player requests that upgrade or reshape equipment. It covers per-part ZhuHun levels on
 * two tracks (ShenBing and BaoShi), stepping an item up to a compound target or dismantling it
 * back, favouring equipment into collection sets, breaking equipment down for currency, and
 * ShenZhuang slot levels. Each handler looks up table rows, checks item, star and money
 * requirements, deducts costs, then changes a stored level or the item's ItemId in place. Most
 * handlers then recalculate properties and send a result message to the client. Login handlers
 * re-register the passive skills granted by ZhuHun levels and by equipped and faved items, and
 * give ShenZhuang items their first attribute roll. Per-part level tables use the key part *
 * Level_Max + level, so levels n and n+1 of one part sit on adjacent row ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Web;
using cn.jpush.api;
using DotNetty.Buffers;
using LitJson;
using MySql.Data.MySqlClient;
using System.Net.Http;

namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// Raises the ShenBing ZhuHun level of one part by one. The current-level row supplies the
        /// star requirement and the item cost. The row for the next level only has to exist; if it
        /// is missing, the part is at its cap. After items are deleted, the new level is stored and
        /// the derived state is rebuilt: passive skills, properties and function-level hooks.
        /// </summary>
        public void EquipPartZhuHunShenBing(int idPart)
        {
            int nCurrentLevel = GetEquipPartZhuHunShenBingLvl(idPart);
            // Worked key: with idPart 3 and level 5, id is 3 * Level_Max + 5 and the next level's
            // row is 3 * Level_Max + 6. Keys stay distinct between parts only while levels stay
            // below Level_Max.
            int id = idPart * Level_Max + nCurrentLevel;
            Tab_EquipPartZhuHun tabTarget = DataInstance<Tab_EquipPartZhuHun>.Instance.GetDataById(id);
            if (null == tabTarget)
            {
                SendServerTips("没有数据" + id, ETipsType.DIALOG, -1);
                LogSystem.Default.Warn("EquipPartZhuHunShenBing EquipPartZhuHun 没有数据 idPart = {0} level = {1} id = {2}", idPart, nCurrentLevel, id);
                return;
            }
            // Only the existence of this row is tested; nothing from it is charged. The cost
            // always comes from the current-level row tabTarget.
            Tab_EquipPartZhuHun tab = DataInstance<Tab_EquipPartZhuHun>.Instance.GetDataById(id + 1);
            if (null == tab)
            {
                LogSystem.Default.Warn("EquipPartZhuHunShenBing EquipPartZhuHun 没有下个等级数据 idPart = {0} level = {1} id = {2}", idPart, nCurrentLevel, id);
                SendServerTips("没有下个等级数据" + id, ETipsType.DIALOG, -1);
                return;
            }
            // ZhuHunLevelCheck sends its own tip on every failure path, so this caller returns
            // without one.
            if (!ZhuHunLevelCheck(idPart, tabTarget.StarNeed))
            {
                return;
            }

            // The count is checked first so that a shortage shows the IsStep-specific tip without
            // attempting a delete. The delete result is also checked, because deletion can fail on
            // its own, and the level must not rise unless items were actually removed.
            int have = GetItemBag().GetItemCountById(tabTarget.ItemId);
            if (have < tabTarget.ItemCount)
            {
                this.SendZhuHunItemNotEnoughtTip(tabTarget.IsStep);
                return;
            }
            if (!ItemOperator.DeleteItemById(this, tabTarget.ItemId, EItemDel.EItemDel_ZhuanHua, tabTarget.ItemCount, bSync: true))
            {
                this.SendZhuHunItemNotEnoughtTip(tabTarget.IsStep);
                return;
            }
            // The order matters here. The level is written before RefreshZhuiHunPassiveSkill and
            // ReCalculateProperty, because both read the stored level lists, and they would
            // otherwise see the old level.
            SetEquipPartZhuHunShenBingLvl(idPart, nCurrentLevel + 1);
            int type = 1;
            this.Achievement_OnShenBingZhuHun();
            RefreshZhuiHunPassiveSkill(true);
            ReCalculateProperty(ERefeshAttrType.ALL);
            // The type 1 passed here marks the ShenBing track; the BaoShi handler passes 2 for the
            // same function id.
            OnFunctionLevelUp(EFunctionOpenID.EFO_SHENBING_ZHUHUN, type, idPart);
            // The reply always carries the full level lists of both tracks, not just the part that
            // changed, so the client can replace its state wholesale.
            GC_EquipPartZhuHun_Ret respond = new GC_EquipPartZhuHun_Ret();
            respond.EquipBaoShiLevel.AddRange(this.GetEquipPartZhuHunBaoShiLvList());
            respond.EquipShenBingLevel.AddRange(this.GetEquipPartZhuHunShenBingLvList());
            this.GetPlayer().SendMessage(respond);
        }

        /// <summary>
        /// Picks between two tips using the IsStep flag of the current-level row. The same flag
        /// drives both the count failure and the delete failure.
        /// </summary>
        void SendZhuHunItemNotEnoughtTip(bool isStep)
        {
            if (isStep)
            {
                this.SendServerTips("#{2071026}", ETipsType.DIALOG, -1);
            }
            else
                this.SendServerTips("#{2071025}", ETipsType.DIALOG, -1);
        }

        /// <summary>
        /// Requirement gate shared by both ZhuHun tracks. The part must hold an equipped item that
        /// has a Tab_EquipAttr row and at least starNeed stars. Items with RMBAttribute &lt;= 0
        /// that are not ShenZhuang must also reach the JieLvl threshold taken from the
        /// ZHUHUN_LEVEL_CONFIG client config row. Each failure sends a tip and returns false.
        /// </summary>
        bool ZhuHunLevelCheck(int idPart, int starNeed)
        {
            //装备道具
            var pEquip = this.GetItemBag().GetEquipedByNewComponent(idPart);
            if (null == pEquip)
            {
                this.SendServerTips("当前部位没有装备" + idPart, ETipsType.DIALOG, -1);
                return false;
            }
            //装备数据
            var equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(pEquip.ItemId);
            if (null == equipAttr)
            {
                this.SendServerTips("装备数据不存在" + pEquip.ItemId, ETipsType.DIALOG, -1);
                return false;
            }

            if (pEquip.StarCount < starNeed)
            {
                this.SendServerTips("#{2071023}", ETipsType.DIALOG, -1);
                return false;
            }
            // Items with a positive RMBAttribute skip the JieLvl test entirely. If the config row
            // is absent, the test is skipped as well.
            if (equipAttr.RMBAttribute <= 0)
            {
                Tab_ClientConfig zhuHunConfig = DataInstance<Tab_ClientConfig>.Instance.GetDataById((int) EClientConfigKey.ZHUHUN_LEVEL_CONFIG);
                if (null != zhuHunConfig)
                {
                    if (!ItemTool.IsShenZhuang(pEquip.ItemId))
                    {
                        // Example: with Param 10, a non-ShenZhuang item of JieLvl 9 is rejected
                        // and JieLvl 10 passes.
                        if (equipAttr.JieLvl < zhuHunConfig.Param)
                        {
                            this.SendServerTips("#{2071024}", ETipsType.DIALOG, -1);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// BaoShi counterpart of the ShenBing upgrade, with the same key scheme and cost flow. Here
        /// ZhuHunLevelCheck runs before the next-row lookup. So a part at its cap whose equipment
        /// also fails the requirement shows the requirement tip rather than the missing-next-level
        /// tip.
        /// </summary>
        public void EquipPartZhuHunBaoShi(int idPart)
        {
            int nCurrentLevel = this.GetEquipPartZhuHunBaoShiLvl(idPart);
            int id = idPart * Level_Max + nCurrentLevel;
            Tab_EquipPartZhuHunBaoShi targetTab = DataInstance<Tab_EquipPartZhuHunBaoShi>.Instance.GetDataById(id);
            if (null == targetTab)
            {
                LogSystem.Default.Warn("EquipPartZhuHunBaoShi EquipPartZhuHunBaoShi 没有数据 idPart = {0} level = {1} id = {2}", idPart, nCurrentLevel, id);
                this.SendServerTips("没有数据" + id, ETipsType.DIALOG, -1);
                return;
            }
            if (!this.ZhuHunLevelCheck(idPart, targetTab.StarNeed))
            {
                return;
            }
            Tab_EquipPartZhuHunBaoShi tab = DataInstance<Tab_EquipPartZhuHunBaoShi>.Instance.GetDataById(id + 1);
            if (null == tab)
            {
                LogSystem.Default.Warn("EquipPartZhuHunBaoShi EquipPartZhuHunBaoShi 没有下个等级数据 idPart = {0} level = {1} id = {2}", idPart, nCurrentLevel, id);
                this.SendServerTips("没有下个等级数据" + id, ETipsType.DIALOG, -1);
                return;
            }

            int have = this.GetItemBag().GetItemCountById(targetTab.ItemId);
            if (have < targetTab.ItemCount)
            {
                this.SendZhuHunItemNotEnoughtTip(targetTab.IsStep);
                return;
            }
            if (!ItemOperator.DeleteItemById(this, targetTab.ItemId, EItemDel.EItemDel_ZhuanHua, targetTab.ItemCount, bSync: true))
            {
                this.SendZhuHunItemNotEnoughtTip(targetTab.IsStep);
                return;
            }
            this.SetEquipPartZhuHunBaoShiLvl(idPart, nCurrentLevel + 1);
            // The type 2 passed here marks the BaoShi track for OnFunctionLevelUp.
            int nType = 2;
            achievement_OnBaoShiZhuHun();
            RefreshZhuiHunPassiveSkill(true);
            ReCalculateProperty(ERefeshAttrType.ALL);
            OnFunctionLevelUp(EFunctionOpenID.EFO_SHENBING_ZHUHUN, nType, idPart);
            GC_EquipPartZhuHun_Ret respond = new GC_EquipPartZhuHun_Ret();
            respond.EquipBaoShiLevel.AddRange(this.GetEquipPartZhuHunBaoShiLvList());
            respond.EquipShenBingLevel.AddRange(this.GetEquipPartZhuHunShenBingLvList());
            this.GetPlayer().SendMessage(respond);
        }

        /// <summary>
        /// Dispatches by track. Only PART_TYPE_BaoShi goes to the BaoShi path; every other nType
        /// value, including unknown ones, goes to the ShenBing path.
        /// </summary>
        public void EquipPartZhuHun(int idPart, int nType)
        {
            EZhuHunPartType ez = (EZhuHunPartType)nType;
            if (ez == EZhuHunPartType.PART_TYPE_BaoShi)
            {
                EquipPartZhuHunBaoShi(idPart);
            }
            else
            {
                EquipPartZhuHunShenBing(idPart);
            }
        }

        /// <summary>
        /// Runs the passive-skill rebuild with bSync false, as on login the skills are registered
        /// without a sync flag.
        /// </summary>
        public void EquipPartZhuHunOnLogin()
        {
            RefreshZhuiHunPassiveSkill(false);
        }

        /// <summary>
        /// Copies both level lists into ActualProperty, then adds the passive skill of each part's
        /// current-level row. The list index i is used as the part id when forming the key.
        /// Example: a ShenBing list of [0, 2] skips part 0 and reads row Level_Max + 2 for part 1.
        /// </summary>
        private void RefreshZhuiHunPassiveSkill(bool bSync)
        {
            this.ActualProperty.SetEquipShenBingLevel(GetEquipPartZhuHunShenBingLvList());
            this.ActualProperty.SetEquipBaoShiLevel(GetEquipPartZhuHunBaoShiLvList());
            List<int> shenbunlist = GetEquipPartZhuHunShenBingLvList();
            for (int i = 0; i < shenbunlist.Count; ++i)
            {
                int level = shenbunlist[i];
                // Level 0 is skipped, so a part that was never upgraded never has a row looked up.
                if (level > 0)
                {
                    int id = i * Level_Max + level;
                    Tab_EquipPartZhuHun temp = DataInstance<Tab_EquipPartZhuHun>.Instance.GetDataById(id);
                    // A missing row or a PassiveSkillId of zero or less grants nothing on the
                    // ShenBing side.
                    if (null != temp
                        && temp.PassiveSkillId > 0)
                    {
                        this.AddNewPassiveSkill(temp.PassiveSkillId, bSync);
                    }
                }
            }

            List<int> baoshilist = GetEquipPartZhuHunBaoShiLvList();
            for (int i = 0; i < baoshilist.Count; ++i)
            {
                int level = baoshilist[i];
                if (level > 0)
                {
                    int id = i * Level_Max + level;
                    Tab_EquipPartZhuHunBaoShi temp = DataInstance<Tab_EquipPartZhuHunBaoShi>.Instance.GetDataById(id);
                    if (temp.PassiveSkillId > 0)
                    {
                        this.AddNewPassiveSkill(temp.PassiveSkillId, bSync);
                    }
                }
            }
        }


        /// <summary>
        /// Steps a bag equipment item up to the item produced by compound row nTargetId.
        /// RequireIDList[0] is the material, and RequireIDList[1] must equal the item's current
        /// ItemId. The material count and money are charged, then the item's ItemId is overwritten
        /// in place, so its guid is kept. Its attributes are rerolled for the new item, the change
        /// is saved, the client is updated and a world broadcast is sent.
        /// </summary>
        public void EquipStepUp(long lGuid, int nTargetId)
        {
            var vEquip = this.GetItemBag().GetEquipInBagByGuid(lGuid);
            // Only bag items are looked up here; an equipped item or an unknown guid makes the
            // call return without a tip.
            if (null == vEquip)
                return;

            Tab_ItemCompoundBase compoundItem = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
            if (null == compoundItem)
            {
                SendServerTips("目标合成数据不存在" + nTargetId, ETipsType.DIALOG, -1);
                return;
            }
            var commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(compoundItem.CompoundID);
            if (null == commonItem)
            {
                SendServerTips("CommonItem 数据不存在" + compoundItem.CompoundID, ETipsType.DIALOG, -1);
                return;
            }
            // The EquipAttr row of the produced item supplies the component, JieLvl and star count
            // that are used for the reroll and the broadcast.
            var equipComsumeItem = DataInstance<Tab_EquipAttr>.Instance.GetDataById(compoundItem.CompoundID);
            if (null == equipComsumeItem)
            {
                SendServerTips("EquipAttr 数据不存在" + compoundItem.CompoundID, ETipsType.DIALOG, -1);
                return;
            }
            int nMaterialId = compoundItem.RequireIDList[0];
            int nSourceId = compoundItem.RequireIDList[1];
            if (nMaterialId < 0 || nSourceId < 0)
            {
                SendServerTips("nMaterialId  nSourceId 数据不存在" + nMaterialId + " " + nMaterialId, ETipsType.DIALOG, -1);
                return;
            }
            // If the item does not match the recipe's source, the call returns silently and
            // nothing is charged.
            if (nSourceId != vEquip.ItemId)
                return;

            int needCount = compoundItem.RequireNumList[0];
            int hasCount = this.GetItemBag().GetItemCountById(nMaterialId);
            if (hasCount < needCount)
            {
                this.SendItemNotEnough(30008177);
                return;
            }
            // A negative CostType is treated as a recipe with no valid currency and is refused
            // with the same not-enough tip.
            int moneyType = compoundItem.CostType;
            long costValue = compoundItem.CostValue;
            if (moneyType < 0)
            {
                this.SendItemNotEnough(30008177);
                return;
            }
            // Two money gates run before any deduction. A failure of the second, CanDelMoney,
            // returns without this handler sending its own tip.
            if (!this.CanDelMoneyByPwdStage((MONEYTYPE) moneyType, costValue))
            {
                this.SendItemNotEnough(30008177);
                return;
            }
            if (!this.CanDelMoney((MONEYTYPE) moneyType, costValue, true, false))
                return;
            // Materials are deleted before money is taken. If deletion fails, no money has been
            // deducted yet.
            if (!ItemOperator.DeleteItemById(this, nMaterialId, EItemDel.TaoZhuangJinJie, needCount, true))
            {
                this.SendItemNotEnough(30008177);
                return;
            }
            this.DelMoney((MONEYTYPE) moneyType, costValue, EMoneySource.zhouweidianhuajindu);
            // ItemId is changed before the reroll, so the reroll and the reply describe the new
            // item. The quality, component and JieLvl passed in all come from the produced item's
            // rows.
            vEquip.ItemId = compoundItem.CompoundID;
            ItemOperator.RandomEquipAttr(vEquip, (EEquipQuality) commonItem.Quality, equipComsumeItem.Component,
                equipComsumeItem.JieLvl);
            this.MarkImmediateSave();
            GC_UpdateItem_Ret respond = new GC_UpdateItem_Ret();
            respond.Equip = vEquip;
            this.GetPlayer().SendMessage(respond);
            //世界公告
            string userName = this.GetName();
            string quality = commonItem.Quality.ToString();
            string baseStarCount = equipComsumeItem.StarCount.ToString();
            string itemName = commonItem.Name;
            string needLvl = equipComsumeItem.JieLvl.ToString();
            ChatShowEquip chatShowItem = ChatOperator.CreateChatShowEquip(vEquip, false);

            UrlData urlUser = ChatOperator.CreateUrlData(userName, EChatUrlType.CHAT_URL_USER, null, this.GetGuid().m_lGuid.ToString());
            UrlData urlItem = ChatOperator.CreateUrlData(itemName, EChatUrlType.CHAT_URL_EQUIP, chatShowItem, commonItem.Id.ToString());
            List<UrlData> hyperLinks = new List<UrlData> {urlUser, urlItem};
            ChatOperator.SendSystemBroadCast(2602,
                ESystemMessageType.ESERVERMSGTYPE_GJ_ITEM,
                false, false,
                userName, -1, hyperLinks,
                "215", needLvl, baseStarCount, itemName, quality);
        }

        /// <summary>
        /// ShenZhuang variant of the step-up, with identical lookup, validation, charging order and
        /// in-place ItemId change. The difference is that it rerolls through RandomShenZhuangAttr,
        /// which also receives the EquipAttr row, and announces through SendComposeShortMsg instead
        /// of a system broadcast.
        /// </summary>
        public void EquipShenZhuangStepUp(long lGuid, int nTargetId)
        {
            var vEquip = this.GetItemBag().GetEquipInBagByGuid(lGuid);
            if (null == vEquip)
                return;

            Tab_ItemCompoundBase compoundItem = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(nTargetId);
            if (null == compoundItem)
            {
                SendServerTips("目标合成数据不存在" + nTargetId, ETipsType.DIALOG, -1);
                return;
            }
            var commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(compoundItem.CompoundID);
            if (null == commonItem)
            {
                SendServerTips("CommonItem 数据不存在" + compoundItem.CompoundID, ETipsType.DIALOG, -1);
                return;
            }
            var equipComsumeItem = DataInstance<Tab_EquipAttr>.Instance.GetDataById(compoundItem.CompoundID);
            if (null == equipComsumeItem)
            {
                SendServerTips("EquipAttr 数据不存在" + compoundItem.CompoundID, ETipsType.DIALOG, -1);
                return;
            }
            int nMaterialId = compoundItem.RequireIDList[0];
            int nSourceId = compoundItem.RequireIDList[1];
            if (nMaterialId < 0 || nSourceId < 0)
            {
                SendServerTips("nMaterialId  nSourceId 数据不存在" + nMaterialId + " " + nMaterialId, ETipsType.DIALOG, -1);
                return;
            }
            if (nSourceId != vEquip.ItemId)
                return;

            int needCount = compoundItem.RequireNumList[0];
            int hasCount = this.GetItemBag().GetItemCountById(nMaterialId);
            if (hasCount < needCount)
            {
                this.SendItemNotEnough(30008177);
                return;
            }
            int moneyType = compoundItem.CostType;
            long costValue = compoundItem.CostValue;
            if (moneyType < 0)
            {
                this.SendItemNotEnough(30008177);
                return;
            }
            if (!this.CanDelMoneyByPwdStage((MONEYTYPE)moneyType, costValue))
            {
                this.SendItemNotEnough(30008177);
                return;
            }
            if (!this.CanDelMoney((MONEYTYPE)moneyType, costValue, true, false))
                return;
            if (!ItemOperator.DeleteItemById(this, nMaterialId, EItemDel.TaoZhuangJinJie, needCount, true))
            {
                this.SendItemNotEnough(30008177);
                return;
            }
            this.DelMoney((MONEYTYPE)moneyType, costValue, EMoneySource.zhouweidianhuajindu);
            vEquip.ItemId = compoundItem.CompoundID;
            ItemOperator.RandomShenZhuangAttr(equipComsumeItem, vEquip, (EEquipQuality)commonItem.Quality, equipComsumeItem.Component, equipComsumeItem.JieLvl);
            this.MarkImmediateSave();
            GC_UpdateItem_Ret respond = new GC_UpdateItem_Ret();
            respond.Equip = vEquip;
            this.GetPlayer().SendMessage(respond);

            SendComposeShortMsg(commonItem, vEquip, equipComsumeItem, 3304);
        }

        /// <summary>
        /// Dismantles a stepped-up item back to the item named by RequireIDList[1] of the compound
        /// row whose id equals the item's current ItemId. It refunds RequireNumList[0] of
        /// RequireIDList[0]. Both equipped and bag items are accepted, with the equipped lookup
        /// tried first. No money is involved.
        /// </summary>
        public void EquipStepUpChaiJie(long lGuid)
        {
            var vEquip = this.GetItemBag().GetEquipedByEquipedGuidId(lGuid);
            if (null == vEquip)
            {
                vEquip = GetItemBag().GetEquipInBagByGuid(lGuid);
                if (null == vEquip)
                {
                    this.SendServerTips("SMDEquipItem 数据不存在" + lGuid, ETipsType.DIALOG, -1);
                    return;
                }
            }

            Tab_ItemCompoundBase compoundItem = DataInstance<Tab_ItemCompoundBase>.Instance.GetDataById(vEquip.ItemId);
            if (null == compoundItem)
            {
                this.SendServerTips("ItemCompoundBase 数据不存在" + vEquip.ItemId, ETipsType.DIALOG, -1);
                return;
            }
            var equipComsumeItem = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
            if (null == equipComsumeItem)
            {
                this.SendServerTips("Tab_EquipAttr 数据不存在" + vEquip.ItemId, ETipsType.DIALOG, -1);
                return;
            }
            var commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
            if (null == commonItem)
            {
                this.SendServerTips("Tab_CommonItem 数据不存在" + vEquip.ItemId, ETipsType.DIALOG, -1);
                return;
            }

            // The row's Type / 100 selects the allowed case. Example: a Type of 1205 gives 12. If
            // that equals TEN_TIMES_PRATISE_COUNT, the dismantle proceeds; otherwise it must equal
            // EICFY_Consume, and that case is further limited to two specific refund item ids. Any
            // other class returns silently.
            bool isEquipType = false;
            if (compoundItem.Type / 100 != TEN_TIMES_PRATISE_COUNT)
            {
                if (compoundItem.Type / 100 != (int) EItemClassify.EICFY_Consume)
                {
                    return;
                }
                isEquipType = true;
            }

            int needItemId = compoundItem.RequireIDList[0];
            int needCount = compoundItem.RequireNumList[0];
            // A refund with no item id or a zero count is refused, so a dismantle never happens
            // without some return.
            if (needItemId < 0 || needCount <= 0)
            {
                return;
            }
            if (isEquipType)
            {
                if (compoundItem.RequireIDList[0] != 103000512 && compoundItem.RequireIDList[0] != 103000521)
                {
                    return;
                }
            }
            // At least one free bag slot is required before anything changes, because the refunded
            // material goes into the bag.
            if (AvailableBagSize < 1)
            {
                this.SendOperateResult(OperateResult.OPR_NOT_ENOUGH_BUTTLE);
                return;
            }

            int nTargetEquipId = compoundItem.RequireIDList[1];
            var targetEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(nTargetEquipId);
            if (null == targetEquipAttr)
            {
                return;
            }
            // commonItem is replaced by the target's row, so the quality used for the reroll below
            // is the restored item's, not the dismantled one's.
            commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(nTargetEquipId);
            if (null == commonItem)
            {
                return;
            }
            vEquip.ItemId = nTargetEquipId;
            // The star count is overwritten only when the target row gives a positive value;
            // otherwise the item keeps its current stars.
            if (targetEquipAttr.StarCount > 0)
            {
                vEquip.StarCount = targetEquipAttr.StarCount;
            }
            ItemOperator.RandomEquipAttr(vEquip, (EEquipQuality) commonItem.Quality, targetEquipAttr.Component,
                targetEquipAttr.JieLvl);
            this.MarkImmediateSave();
            // The refund is created after the equipment has been rewritten and marked for saving.
            // Properties are recalculated because the item may be the one the player is wearing.
            ItemOperator.CreateItemToBag(this, needItemId, needCount, true, EItemSource.chaijie, false, false);
            this.ReCalculateProperty(ERefeshAttrType.ALL);
            GC_UpdateItem_Ret respond = new GC_UpdateItem_Ret();
            respond.Equip = vEquip;
            this.GetPlayer().SendMessage(respond);
        }

        public void TestFind()
        {
            Tab_LingBaoLevelUp tlb1;
            Tab_LingBaoBase tlb2;
            Tab_CopySceneLimit tcs3;
        }

        //装备上线处理
        public void EquipOnLogin()
        {
            // Two passes run here. Equipped items register every non-negative passive skill id
            // from their EquipAttr row. Both equipped and bag items that are ShenZhuang get their
            // first attribute roll, but only when AttrAndValue4 is still 0 and the quality is at
            // least Gold.
            List<SMDEquipItem> pEquipedEquipList = GetEquipedEquipLst();
            for (int i = 0; i < pEquipedEquipList.Count; ++i)
            {
                var equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(pEquipedEquipList[i].ItemId);
                if (null != equipAttr)
                {
                    for (int j = 0; j < equipAttr.PassiveSkillIdList.Count; ++j)
                    {
                        int temp = equipAttr.PassiveSkillIdList[j];
                        if (temp < 0)
                        {
                            continue;
                        }
                        else
                            AddNewPassiveSkill(temp, false);
                    }
                    if (equipAttr.IsShenZhuang)
                    {
                        if (pEquipedEquipList[i].AttrAndValue4 == 0)//只有第一次需要随机
                        {
                            Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(pEquipedEquipList[i].ItemId);
                            // A ShenZhuang item below Gold quality is never rolled here. If its
                            // AttrAndValue4 stays 0, it is checked again on every login.
                            if (null != commonItem && commonItem.Quality >= (int)EEquipQuality.Gold)
                            {
                                ItemOperator.RandomShenZhuangAttr(equipAttr, pEquipedEquipList[i], (EEquipQuality)commonItem.Quality, equipAttr.Component, equipAttr.JieLvl);
                            }    
                        }
                    }
                }
            }

            // Bag items are only considered for the ShenZhuang roll; unlike equipped items, they
            // add no passive skills.
            var bagEquipList = GetItemBag().GetEquipLstInBag();
            for (int i = 0; i < bagEquipList.Count; ++i)
            {
                var equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(bagEquipList[i].ItemId);
                if (null != equipAttr)
                {
                    if (equipAttr.IsShenZhuang)
                    {
                        if (bagEquipList[i].AttrAndValue4 == 0)//只有第一次需要随机
                        {
                            Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(bagEquipList[i].ItemId);
                            if (null != commonItem && commonItem.Quality >= (int)EEquipQuality.Gold)
                            {
                                ItemOperator.RandomShenZhuangAttr(equipAttr, bagEquipList[i], (EEquipQuality)commonItem.Quality, equipAttr.Component, equipAttr.JieLvl);
                            }
                        }
                    }
                }
            }
        }

        //装备收藏站状态上线处理
        private void EquipFavOnLogin()
        {
            // Walks components 0 to 15 of the current fav set and registers the passive skills of
            // each faved item. When the current set has nothing in a component, the default set's
            // item for that component is used instead. Example: if the current set is empty in
            // component 4 but the default set holds an item there, that item's skills are added.
            int defaultIndex = GetDefaultEquipFavIndex();
            for (int i = 0; i < 16; ++i)
            {
                SMDEquipItem equip = this.GetItemBag().GetFavedEquipByComponentNew(this.CurrentFavIndex, i);
                if (null == equip)
                {
                    equip = this.GetItemBag().GetFavedEquipByComponentNew(defaultIndex, i);
                }
                if (null != equip)
                {
                    var equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equip.ItemId);
                    if (null != equipAttr)
                    {
                        for (int j = 0; j < equipAttr.PassiveSkillIdList.Count; ++j)
                        {
                            int temp = equipAttr.PassiveSkillIdList[j];
                            if (temp < 0)
                            {
                                continue;
                            }
                            else
                                AddNewPassiveSkill(temp, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Moves a bag item into the current fav set, optionally replacing a faved item. The
        /// replaced item comes from lSwapGuid when positive; otherwise it is the item in the same
        /// component. For rings it is the second faved ring, and only when two are already faved.
        /// Non-default sets refuse rings until the default set holds two. The reply reports the new
        /// guid, the displaced guid and the result code.
        /// </summary>
        public void FavEquip(long lGuid, long lSwapGuid)
        {
            // The reply sends -1 as UnEquipGuid when no item was displaced.
            long nSwappedEquipGuid = -1;
            OperateResult opResult;
            var bag = this.GetItemBag();
            if (null == bag)
                return;

            var equip = bag.GetEquipInBagByGuid(lGuid);
            if (null == equip)
                return;

            var commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(equip.ItemId);
            if (null == commonItem)
                return;
            var equipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(equip.ItemId);
            if (null == equipAttr)
                return;

            bool bCanFav = this.CanEquipFav(equip); //装备装备配置相关的检测
            if (!bCanFav) return; //装备不能装备

            SMDEquipItem swappedFavEquip = null;
            if (lSwapGuid > 0)
            {
                swappedFavEquip = bag.GetFavedEquipByGuid(CurrentFavIndex, lSwapGuid); //查找快速替换的装备
            }
            else
            {
                EEquipPoint eEquipPoint = (EEquipPoint) (equipAttr.Component); //取得装备部位
                if (eEquipPoint != EEquipPoint.EEP_LEFT_RING && eEquipPoint != EEquipPoint.EEP_RIGHT_RING)
                    swappedFavEquip = bag.GetFavedEquipByComponent(CurrentFavIndex, (int) (eEquipPoint)); //查找原有的替换的装备 
                else
                {
                    List<SMDEquipItem> favedRings = bag.GetFavedRings(CurrentFavIndex);
                    // With fewer than two faved rings, no swap target is chosen, and the ring goes
                    // in through the EEP_END path below like any free placement.
                    if (favedRings.Count >= 2)
                    {
                        swappedFavEquip = favedRings[1];
                    }
                }
            }
            if (CurrentFavIndex != GetDefaultEquipFavIndex())
            {
                EEquipPoint eEquipPoint = (EEquipPoint)(equipAttr.Component); //取得装备部位
                if (eEquipPoint == EEquipPoint.EEP_LEFT_RING || eEquipPoint == EEquipPoint.EEP_RIGHT_RING)
                {
                    List<SMDEquipItem> favedRings = bag.GetFavedRings(GetDefaultEquipFavIndex());
                    if (favedRings.Count <2)
                    {
                        this.SendServerTips("#{7241}", ETipsType.DIALOG); //佩戴副装备必须先佩戴主装备戒指部位
                        return;
                    }
                }
            }

            if (null == swappedFavEquip)//单独装备
            {
                bag.FavEquipFromBag(CurrentFavIndex, equip, EEquipPoint.EEP_END);
                opResult = OperateResult.EQUIP_FAV_SUCCEED; 
            }
            else //替换装备了
            {
                // The displaced item's point is read before it is unfaved, so the new item can be
                // placed at exactly that point. If the point cannot be found, the call returns
                // with no change and no reply.
                EEquipPoint eEquipPoint = bag.GetFavedEquipPointByGuid(CurrentFavIndex, swappedFavEquip.ItemGuid);
                if (eEquipPoint == EEquipPoint.EEP_END)
                {
                    return;
                }
                nSwappedEquipGuid = swappedFavEquip.ItemGuid;
                // If unfaving fails, the new item is not placed and no reply is sent.
                bool bUnFav = this.UnFavEquipToUser(nSwappedEquipGuid);
                if (!bUnFav) return; //卸装备失败

                bag.FavEquipFromBag(CurrentFavIndex, equip, eEquipPoint);
                opResult = OperateResult.EQUIP_FAV_REPLACE_SUCCEED;
            }
            // OnEquipFav runs on both paths. Properties are recalculated before the reply so that
            // the client sees the updated stats.
            OnEquipFav(equip);

            //返回结果
            ReCalculateProperty(ERefeshAttrType.ALL);
            GC_FavEquip_Ret favRet = new GC_FavEquip_Ret();
            favRet.EquipGuid = lGuid;
            favRet.UnEquipGuid = nSwappedEquipGuid;
            favRet.OptResult = (int) opResult;
            this.GetPlayer().SendMessage(favRet);
        }

        //检查是否可以收藏装备
        private bool CanEquipFav(SMDEquipItem vEquip)
        {
            // Checks run in this order: table rows exist, the item is equipment, the current fav
            // set exists and is active, its fav point is unlocked, the item is not ShenZhuang, and
            // the MenPai, level and YuanShen requirements are met. Only the lock check and the
            // level check send tips; the other failures return false silently.
            if (null == vEquip)
                return false;

            Tab_CommonItem common = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
            if (null == common)
                return false;

            var vTabEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
            if (null == vTabEquipAttr)
                return false;

            if (!ItemTool.IsEquipment(vEquip)) //可不可以装备
                return false;

            //收藏站点可用性检查
            SMDEquipFavUnit pFavUnit = GetEquipFavUnitByIndex(this.CurrentFavIndex);
            if (null == pFavUnit)
                return false;
            SMDEquipFavActiveUnit pFavActiveUnit = GetEquipFavActiveUnitByIndex(this.CurrentFavIndex);
            if (null == pFavActiveUnit)
                return false;

            if (!pFavActiveUnit.IsActive) //收藏站点未激活
                return false;
            
            var equipFavPoint = DataInstance<Tab_EquipFavPoint>.Instance.GetDataById(vTabEquipAttr.Component); //收藏站件部位
            if (null == equipFavPoint)
                return false;

            if (equipFavPoint.Lock)    //收藏站点未解锁
            {
                this.SendServerTips("#{7200}", ETipsType.DIALOG); //该佩戴部位暂未解锁
                return false;
            }

            if (vTabEquipAttr.IsShenZhuang)
                return false;

            //检查门派激活
            if (common.MenPaiRequire > 0)
            {
                //没有激活这个id
                if (!IsFitMenPai(common.MenPaiRequire))
                    return false;
            }

            //是否符合玩家等级
            if (this.Level < common.MinLevelRequire || this.Level > common.MaxLevelRequire)
            {
                this.SendServerTips("#{7206}", ETipsType.DIALOG);
                return false;
            }

            //是否符合玩家元神等级
            if (common.MinYuanShenLevel > 0 && this.YuanShenLevel < common.MinYuanShenLevel)
                return false;

            //可以收藏的检查
            bool bIsEquip = vTabEquipAttr.RMBAttribute >= 0;
            // Ring and necklace components pass at Blue quality or above.
            bool bIsHunjia = (vTabEquipAttr.Component == (int)EEquipPoint.EEP_LEFT_RING || vTabEquipAttr.Component == (int)EEquipPoint.EEP_RIGHT_RING 
                || vTabEquipAttr.Component == (int)EEquipPoint.EEP_NECKLACE) && (common.Quality >= (int)EEquipQuality.Blue);
            // Weapon, head, body, cuffs and pant components pass at Gold quality or above.
            bool bIsShenZhuang = (vTabEquipAttr.Component == (int)EEquipPoint.EEP_WEAPON || vTabEquipAttr.Component == (int)EEquipPoint.EEP_HEAD
                || vTabEquipAttr.Component == (int)EEquipPoint.EEP_BODY || vTabEquipAttr.Component == (int)EEquipPoint.EEP_CUFFS
                || vTabEquipAttr.Component == (int)EEquipPoint.EEP_PANT) && (common.Quality >= (int)EEquipQuality.Gold);
            bool bJieLvlOK = (vTabEquipAttr.JieLvl >= 16);
            
            // Any one rule suffices. Example: an item with RMBAttribute -1, a white weapon, passes
            // through bJieLvlOK alone if its JieLvl is 16.
            bool bFinalRet = bIsEquip || bIsHunjia || bIsShenZhuang || bJieLvlOK;
            return bFinalRet;
        }

        /// <summary>
        /// Returns false without side effects when the guid is not in the current fav set.
        /// Otherwise it moves the item back to the bag and runs OnEquipUnFav before returning true.
        /// </summary>
        public bool UnFavEquipToUser(long guidEquip)
        {
            bool opRet = false;
            var bag = this.GetItemBag();
            var favedEquip = bag.GetFavedEquipByGuid(CurrentFavIndex, guidEquip);
            if (null != favedEquip)
            {
                bag.UnFavEquipToBag(CurrentFavIndex, favedEquip);
                OnEquipUnFav(favedEquip);

                opRet = true;
            }
            return opRet;
        }

        /// <summary>
        /// Breaks down each listed bag item that passes CanEquipFenJie, and pays the summed
        /// FenJieCount in a single AddMoney at the end. Invalid or refused entries are skipped
        /// without a tip. AddMoney runs even when nothing was broken down, with nGain 0.
        /// </summary>
        public void EquipFenJie(List<long> vList)
        {
            int nGain = 0;
            for (int i = 0; i < vList.Count; ++i)
            {
                long lGuid = vList[i];
                var vEquip = GetItemBag().GetEquipInBagByGuid(lGuid);
                if (null == vEquip)
                    continue;

                var vTabEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
                if (null == vTabEquipAttr)
                    continue;

                if (!CanEquipFenJie(vEquip))
                    continue;

                // 增加金币
                if (!CanAddMoney(MONEYTYPE.MONEY_EQUIP_FAV_FENJIE_CASH, nGain + vTabEquipAttr.FenJieCount))
                    continue;
                if (!ItemOperator.DeleteItemByGuid(this, lGuid, EItemDel.EItemDel_EquipFenJie, 1, true))
                    continue;

                // The gain is added only after the delete succeeds, so a failed delete adds
                // nothing to the payout.
                nGain += vTabEquipAttr.FenJieCount;
            }
            AddMoney(MONEYTYPE.MONEY_EQUIP_FAV_FENJIE_CASH, nGain,
                EMoneySource.MONEY_EQUIP_FAV_FENJIE_CASH_ITEM_FENJIE, true, false);
        }

        /// <summary>
        /// Only items with RMBAttribute below 0 can be broken down. They must not be necklaces or
        /// rings, must be exactly Orange quality with JieLvl at least 16, and must have exactly 3
        /// stars. Example: an otherwise valid item with 4 stars is refused.
        /// </summary>
        private bool CanEquipFenJie(SMDEquipItem vEquip)
        {
            if (null == vEquip)
                return false;

            Tab_CommonItem vTabCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
            if (null == vTabCommonItem)
                return false;

            var vTabEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
            if (null == vTabEquipAttr)
                return false;

            if (!ItemTool.IsEquipment(vEquip)) //可不可以装备
                return false;

            if (vTabEquipAttr.RMBAttribute >= 0) //时装
                return false;

            EEquipPoint equipPoint = (EEquipPoint) (vTabEquipAttr.Component);
            if (equipPoint == EEquipPoint.EEP_NECKLACE // 项链
                || equipPoint == EEquipPoint.EEP_LEFT_RING // 左戒指
                || equipPoint == EEquipPoint.EEP_RIGHT_RING) // 右戒指
                return false;

            bool bIsHunjia = (vTabCommonItem.Quality == (int) EEquipQuality.Orange);
            bool bJieLvlOK = (vTabEquipAttr.JieLvl >= 16);
            bool bStarOK = (vEquip.StarCount == 3); //没3星的不能分解

            bool bFinalRet = bIsHunjia && bJieLvlOK && bStarOK;
            return bFinalRet;
        }

        /// <summary>
        /// Levels up the ShenZhuang slot of the item equipped at nComponent, using the same key
        /// scheme as the ZhuHun tables. The current-level row gives the money type and cost, and a
        /// missing next-level row means the slot is at max. Money is deducted before the level is
        /// stored, then properties are recalculated, the client is told the new level and the
        /// change is logged.
        /// </summary>
        public void ShenZhuangLevelUp(int nComponent)
        {
            var vEquip = GetItemBag().GetEquipedByNewComponent(nComponent);
            if (null == vEquip)
                return;
            Tab_CommonItem vCommonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(vEquip.ItemId);
            if (null == vCommonItem)
                return;
            Tab_EquipAttr vTabEquipAttr = DataInstance<Tab_EquipAttr>.Instance.GetDataById(vEquip.ItemId);
            if (null == vTabEquipAttr)
                return;
            // Non-ShenZhuang items in the component return silently, as do missing table rows.
            if (!vTabEquipAttr.IsShenZhuang)
                return;

            int nCurLevel = GetShenZhuangLevel(nComponent);
            int nCurId = nComponent * Level_Max + nCurLevel;
            Tab_ShenZhuangLevelUp vTabCurLevelUp = DataInstance<Tab_ShenZhuangLevelUp>.Instance.GetDataById(nCurId);
            if (null == vTabCurLevelUp)
                return;
            Tab_ShenZhuangLevelUp vTabNextLevelUp = DataInstance<Tab_ShenZhuangLevelUp>.Instance.GetDataById(nCurId+1);
            if (null == vTabNextLevelUp)
            {
                //已经满级
                this.SendServerTips("#{7205}", ETipsType.DIALOG);
                return;
            }
            //钱不足
            if (!CanDelMoney((MONEYTYPE)(vTabCurLevelUp.MoneyType), vTabCurLevelUp.MoneyCost, false, false))
            {
                this.SendServerTips("#{7201}", ETipsType.DIALOG);
                return;
            }
            DelMoney((MONEYTYPE)(vTabCurLevelUp.MoneyType), vTabCurLevelUp.MoneyCost, EMoneySource.SHENZHUANG_LEVELUP_COST);

            int nNextLevel = nCurLevel + 1;
            SetShenZhuangLevel(nComponent, nNextLevel);
            ReCalculateProperty(ERefeshAttrType.ALL);

            GC_ShenZhuangLevelUp_Ret ret = new GC_ShenZhuangLevelUp_Ret();
            ret.Component = nComponent;
            ret.Level = nNextLevel;
            this.GetPlayer().SendMessage(ret);

            // The log records the account, guid, player level, VIP level, component and the old
            // and new slot levels for development tracking.
            LogSystem.PlayerDevelopment.Info(
                "[ShenZhuangLevelUp]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, Component: {4}, OldLevel : {5}, NewLevel: {6}",
                this.GetPlayer().GetObjLogin().Account, this.GetGuid().m_lGuid, this.Level, this.GetVipLvl(),
                nComponent, nCurLevel, nNextLevel);
        }
    }
}
