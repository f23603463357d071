/*
 * Item-use handlers. Each pairs a CanUseItem gate with an OnUseItem effect, and both are set
 * mostly by the item table fields UseParam and UseParamSec. Gates run the base check first and
 * then feature-open, table, state or capacity checks, sending a tip or operate result and
 * returning false at the first failure. Flower and Impact replace the base check instead, and
 * GreetingCard and JobChange keep it unchanged. The box handlers roll one reward list per item
 * used, pool the lists, sort them once and create each entry in the bag; the JieYuan and JuHun
 * boxes also fill a GC_OpenBoxInfo that is sent after everything is granted.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    /// <summary>
    /// 鲜花逻辑功能
    /// </summary>
    class ItemLogicFlower:ItemLogic
    {
        /// <summary>
        /// Replaces the base check completely. It only tests that the bag holds at least nCount of
        /// this item id, and otherwise sends a tip that contains the item's name.
        /// </summary>
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (vUser.GetItemBag().GetItemCountById(vItemInfo.Id) >= nCount)
            {
                return true;
            }
            else
            {
                vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{2713}", vItemInfo.Name));
                return false;
            }
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount ,bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            // The avatar experience grows linearly: UseParam 20 with nCount 5 adds 100. The
            // handler then reports the use and deletes the nCount copies itself.
            vUser.AddAvatarExp(vItemInfo.UseParam * nCount);
            vUser.OnUseItem(vItemInfo.Id);
            bool isok = ItemOperator.DeleteItemById(vUser, vItemInfo.Id, EItemDel.item_del_use, nCount);
        }
    }
    /// <summary>
    /// 随机礼包
    /// </summary>
    class ItemLogicGiftBox : ItemLogic
    {
        /// <summary>
        /// After the base check, the drop box keyed by UseParam must exist in the table, and the
        /// bag must have enough free slots.
        /// </summary>
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCanUse = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bCanUse)
            {
                Tab_DropBox dabDropBoz = DataInstance<Tab_DropBox>.Instance.GetDataById(vItemInfo.UseParam);
                if (dabDropBoz == null)
                {
                    vUser.SendOperateResult(OperateResult.OR_TABLE_NOT_FIND);
                    return false;
                }
                int availableBagSize = vUser.AvailableBagSize;
                // Needs UseParamSec free slots per box and at least 1. For example, UseParamSec 3
                // and nCount 4 needs 12; UseParamSec 0 needs 1.
                int requireAvailableSize = Math.Max(1, vItemInfo.UseParamSec * nCount);
                if (availableBagSize < requireAvailableSize)
                {
                    vUser.SendOperateResult(OperateResult.OR_BAG_NOT_ENOUGH);
                    return false;
                }
            }
            return bCanUse;
        }

        /// <summary>
        /// Pools every roll and sorts once. An entry is bound if either IsBind or the drop entry is
        /// bound, and the box's Id is passed to CreateItemToBag as the source item.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount,bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            List<SimpleItem> lstItems = new List<SimpleItem>();
            for (int i = 0; i < nCount; i++)
            {
                List<SimpleItem> powerLst = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam);
                lstItems.AddRange(powerLst);
            }
            //对数组进行排序            
            DropBoxOperator.SortSimpleItemLst(lstItems);

            for (int i = 0; i < lstItems.Count; i++)
            {
                ItemOperator.CreateItemToBag(vUser, lstItems[i].ItemId, lstItems[i].Count, true, EItemSource.emItemSource_UseItem, false, IsBind| lstItems[i].IsBind, false, -1L, vItemInfo.Id);
                // Only this one box id also broadcasts each reward together with the box's name. A
                // reward whose id has no Tab_CommonItem row is still granted but is not announced.
                if (vItemInfo.Id == 105103101)
                {
                    Tab_CommonItem commonItem = DataInstance<Tab_CommonItem>.Instance.GetDataById(lstItems[i].ItemId);
                    if (commonItem != null)
                        vUser.SendSystemShoutMessage(commonItem, EItemSource.emItemSource_UseItem, lstItems[i].Count, null, -1, vItemInfo.Name);//系统公告
                }
            }
        }
    }
    /// <summary>
    /// 沟通礼物
    /// </summary>
    class ItemLogicGreetingCard : ItemLogic
    {
        /// <summary>
        /// There is no CanUseItem override, so only the base gate applies.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount,bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            int oldData = vUser.GetMissionMD(EMissionDataId.EMDI_GreetingCardTotal);
            int score = vItemInfo.UseParam * nCount;
            // The score adds to the stored total: old 40, UseParam 5 and nCount 3 gives a score of
            // 15 and stores 55. The tip shows the score, and the log line records both the score
            // and the new total.
            int data = oldData + score;
            vUser.SetMissionMD(EMissionDataId.EMDI_GreetingCardTotal, data);
            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{30007037}", score.ToString()));

            //行为日志
            LogSystem.BeHavior.Info("[GetGreetingCardByItem]: Account: {0}, Guid: {1}, Name: {2}, GetScore: {3}, CurScore: {4}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.UserName, score, data);
            
        }
    }
    /// <summary>
    /// HP药剂
    /// </summary>
    public class ItemLogicHpMedicine : ItemLogic
    {
        /// <summary>
        /// Checks run in order: the base check, the user being alive, HP below maximum, and finally
        /// the current scene allowing medicine.
        /// </summary>
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (base.CanUseItem(vUser, vItemInfo, nCount) == false)
            {
                return false;
            }
            if (vUser.IsAlive == false)
            {
                vUser.SendOperateResult(OperateResult.OR_ALREADY_DEAD);
                return false;
            }
            if (vUser.Hp >= vUser.ActualProperty.HpMax)
            {
                // When HP is already full, this sends the client a GC_DetailAttribute with CurHp
                // set to HpMax before the full-HP result, which resyncs the client's value.
                GC_DetailAttribute detailPlayerAttributePack = new GC_DetailAttribute();
                detailPlayerAttributePack.CurHp = vUser.ActualProperty.HpMax;
                vUser.GetPlayer().SendMessage(detailPlayerAttributePack);     
                vUser.SendOperateResult(OperateResult.OR_HP_IS_FULL);
                return false;
            }
            Tab_SceneClass tbLogin = DataInstance<Tab_SceneClass>.Instance.GetDataById(vUser.GetSceneClassID());
            // A scene that forbids medicine sends the same OR_HP_IS_FULL result as full HP.
            if (! tbLogin.CanUseMedicine)
            {
                vUser.SendOperateResult(OperateResult.OR_HP_IS_FULL);
                return false;
            }
            return true;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount,bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            float neardHpPercent = vUser.ActualProperty.HpMax * vUser.GetImpactAddHpMedicinePercent() / 100f;
            // Level / 25 is integer division. Example: HpMax 10000 with a 10 percent impact gives
            // 1000. UseParam 500, nCount 2, level 60 gives a factor of 2, so 0.4*2 = 0.8.
            // MedicineIncHpPercent 5000 gives 0.5*2 = 1, making the multiplier 2.8, and 500*2*2.8
            // = 2800. Adding a MedicineIncHp of 100 gives 3900 in total.
            float addHp = neardHpPercent + vItemInfo.UseParam * nCount * (1 + 0.4f * (vUser.Level / 25) + vUser.ActualProperty.MedicineIncHpPercent / 10000.0f * (vUser.Level / 25)) + vUser.ActualProperty.MedicineIncHp;
            // The cast truncates toward zero, so the fractional HP is dropped.
            vUser.HealthIncrement((int)addHp);
        }
    }
    /// <summary>
    /// 创建buff
    /// </summary>
    public class ItemLogicImpact : ItemLogic
    {
        /// <summary>
        /// Applies the impact named by UseParam once for each item used.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            for (int i = 0; i < nCount; ++i )
            {
                Impact_Core.Instance.SendImpactToUnit(vUser, vItemInfo.UseParam, vUser.ObjId);
            }
        }

        /// <summary>
        /// Replaces the base check. Use is refused only while the buff with id UseParam is already
        /// on the user.
        /// </summary>
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bexist = vUser.IsBuffExist(vItemInfo.UseParam);
            if (bexist)
            {
                vUser.SendServerTips("#{1700001}");
            }
            return !bexist;
        }
        
    }
    /// <summary>
    /// 加经验雨露物品
    /// </summary>
    public class ItemLogicItemAddYuanShenExpRate : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCanUse = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bCanUse)
            {
                // A UseParamSec of zero or less refuses the item with no tip.
                if (vItemInfo.UseParamSec <= 0)
                {
                    return false;
                }
                // Encodes today as year*10000 + month*100 + day, so later days always compare
                // larger. UseParamSec in the same form is the last day on which the item can be
                // used.
                int currentDate = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
                if (currentDate > vItemInfo.UseParamSec)
                {
                    vUser.SendServerTips("#{11666}");
                    return false;
                }
                if (!vUser.IsOpenFunction((int)OpenMenu.YuanShenType))
                {
                    vUser.SendServerTips("#{95022}");
                    return false;
                }
            }
            return bCanUse;
        }


        /// <summary>
        /// Asks for confirmation only when a rate above 0.01 is already active and it differs from
        /// this item's rate by more than 0.01. For example, an active 1.5 against an item rate of
        /// 2.0 asks.
        /// </summary>
        public override GCConfirmType GetConfirmType(Obj_User vUser, Tab_CommonItem vItemInfo)
        {
            GCConfirmType emType = GCConfirmType.UseItemForConfirm_null;
            if (vUser.ItemAddYuanShenExpRate > 0.01f && Math.Abs(vUser.ItemAddYuanShenExpRate - vItemInfo.UseParam % 100 / 10.0f) > 0.01f)
            {
                emType = GCConfirmType.UseItem_Add_XianYuan;
            }
            return emType;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            // UseParam packs two values: the last two digits divided by 10 give the rate, and the
            // rest gives the impact id. For example, 123415 gives a rate of 1.5 and impact 1234.
            float rate = vItemInfo.UseParam % 100 / 10.0f;
            int impactId = vItemInfo.UseParam / 100;
            // Each item adds 3600 to the duration passed in, so 3 items pass 10800. Properties are
            // recalculated after the impact and the duration hook have run.
            vUser.SetItemAddYuanShenExpRate(rate, 3600 * nCount);
            Impact_Core.Instance.SendImpactToUnit(vUser, impactId, -1, -1, -1);
            vUser.OnYuanShenExpAddImpactDurationByItemChange();
            vUser.ReCalculateProperty();
            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{1669427}", vItemInfo.Name));
        }
    }
    /// <summary>
    /// 结缘物品
    /// </summary>
    class ItemLogicJieYuanAdd : ItemLogic
    {
        /// <summary>
        /// UseParamSec picks the target system: 1 checks the JieYuan function and its bag, and 2
        /// checks the ShenWangZhanJia function and its bag. Any other value passes on the base
        /// check alone.
        /// </summary>
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCanUse = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bCanUse)
            {
                if (vItemInfo.UseParamSec == 1)
                {
                    if (!vUser.IsOpenFunction((int)OpenMenu.JieYuanType))
                    {
                        vUser.SendServerTips("37027");
                        return false;
                    }
                    if (vUser.IsJieYuanBagFull(nCount))
                    {
                        vUser.SendServerTips("#{25618}");
                        return false;
                    }
                }
                else if (vItemInfo.UseParamSec == 2)
                {
                    if (!vUser.IsOpenFunction((int)OpenMenu.ShenWangZhanJiaType))
                    {
                        vUser.SendServerTips("#{8521}");
                        return false;
                    }
                    if (vUser.IsShenWangZhanJiaBagFull(nCount))
                    {
                        vUser.SendServerTips("#{11325}");
                        return false;
                    }
                }
            }
            return bCanUse;
        }
        /// <summary>
        /// Creates nCount of the item id in UseParam in the chosen system. For any UseParamSec
        /// other than 1 or 2, nothing is granted beyond the base step.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            if (vItemInfo.UseParamSec == 1)
            {
                ItemOperator.CreateJieYuanItem(vUser, vItemInfo.UseParam, nCount, EItemSource.emItemSource_UseItem, true);
            }
            else if (vItemInfo.UseParamSec == 2)
            {
                ItemOperator.CreateShenWangZhanJieToUser(vUser, vItemInfo.UseParam, nCount, EItemSource.emItemSource_UseItem);
            }
        }


    }
    /// <summary>
    /// 结缘宝箱
    /// </summary>
    class ItemLogicJieYuanBox : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
            {
                return false;
            }
            if (!vUser.IsOpenFunction((int)OpenMenu.JieYuanType))
            {
                vUser.SendServerTips("#{37027}");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Pools one weight-box roll per item, driven by UseParamSec and UseParam, and sorts the
        /// pool once. Each entry's own bind flag is used, and the IsBind argument is ignored.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            GC_OpenBoxInfo ret = new GC_OpenBoxInfo();
            ret.BoxId = vItemInfo.Id;
            List<SimpleItem> lstItems = new List<SimpleItem>();
            for (int i = 0; i < nCount; i++)
            {
                List<SimpleItem> powerLst = ItemOperator.GetJieYuanListByWightBox(vUser, vItemInfo.UseParamSec, vItemInfo.UseParam);
                lstItems.AddRange(powerLst);
            }
            //对数组进行排序            
            DropBoxOperator.SortSimpleItemLst(lstItems);

            for (int i = 0; i < lstItems.Count; i++)
            {
                // AwardItemId and AwardItemCount are filled in step, so the same index describes
                // the same reward in both lists.
                ret.AwardItemId.Add(lstItems[i].ItemId);
                ret.AwardItemCount.Add(lstItems[i].Count);
                ItemOperator.CreateItemToBag(vUser, lstItems[i].ItemId, lstItems[i].Count, true, EItemSource.emItemSource_UseItem, false, lstItems[i].IsBind);
            }
            vUser.GetPlayer().SendMessage(ret);
        }


    }
    /// <summary>
    /// GM命令改变职业
    /// </summary>
    class ItemLogicJobChange : ItemLogic
    {
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            // UseParam is passed as the argument of the job change.
            vUser.ChangeJobForGMItem(vItemInfo.UseParam);
        }
    }

    /// <summary>
    /// 聚魂宝箱
    /// </summary>
    class ItemLogicJuHunBox : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
            {
                return false;
            }
            if (!vUser.IsOpenFunction((int)OpenMenu.StarSoulType))
            {
                vUser.SendServerTips("#{37024}");
                return false;
            }
            return true;
        }
        /// <summary>
        /// Follows the same pool, sort, report and send order as JieYuanBox, but uses the JuHun
        /// weight box behind the StarSoul function gate.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            GC_OpenBoxInfo ret = new GC_OpenBoxInfo();
            ret.BoxId = vItemInfo.Id;
            List<SimpleItem> lstItems = new List<SimpleItem>();
            for (int i = 0; i < nCount; i++)
            {
                List<SimpleItem> powerLst = ItemOperator.GetJuHunListByWightBox(vUser, vItemInfo.UseParamSec, vItemInfo.UseParam);
                lstItems.AddRange(powerLst);
            }
            //对数组进行排序            
            DropBoxOperator.SortSimpleItemLst(lstItems);

            for (int i = 0; i < lstItems.Count; i++)
            {
                ret.AwardItemId.Add(lstItems[i].ItemId);
                ret.AwardItemCount.Add(lstItems[i].Count);
                ItemOperator.CreateItemToBag(vUser, lstItems[i].ItemId, lstItems[i].Count, true, EItemSource.emItemSource_UseItem, false, lstItems[i].IsBind);
            }
            vUser.GetPlayer().SendMessage(ret);
        }
    }
    
    /// <summary>
    /// 星盘星座物品
    /// </summary>
    class ItemLogicLightStarCraft : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCanUse = base.CanUseItem(vUser, vItemInfo, nCount);
            return bCanUse;
        }

        /// <summary>
        /// Lights the star given by UseParam once. nCount does not scale the effect.
        /// </summary>
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            vUser.LightStarCraftStar(vItemInfo.UseParam);
        }
    }
}
