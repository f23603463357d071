/*
 * Opens boxes whose rewards go to the BenYuan bag. CanUseItem requires the BenYuanBag function to
 * be open and the drop box UseParam to exist. It then checks bag space for max(1, UseParamSec)
 * slots and for the running count of trial rolls. OnUseItem rolls the drop box again once per
 * item, sorts the rewards and creates each in the BenYuan bag. It sends the created guids to the
 * client.
 */
using CoreLib;
using System;
using System.Collections.Generic;

namespace Shark
{
    class ItemLogicBenYuanBox : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool bCan = base.CanUseItem(vUser, vItemInfo, nCount);
            if (bCan)
            {
                if (!vUser.IsOpenFunction((int)EOpenFunctionID.EOFI_BenYuanBag))
                {
                    vUser.SendServerTips("#{27026}");
                    return false;
                }

                Tab_DropBox drbox = DataInstance<Tab_DropBox>.Instance.GetDataById(vItemInfo.UseParam);
                if (drbox == null)
                {
                    vUser.SendOperateResult(OperateResult.OR_ItemDbIdInvalid);
                    return false;
                }

                //本源背包中是否至少有乘机数量的空格子
                if (vUser.IsBenYuanBagFull(Math.Max(1, vItemInfo.UseParamSec)))
                {
                    vUser.SendServerTips("#{25112}");
                    return false;
                }

                // Trial rolls size the space cumulatively; rolls of 2 then 3 items check 2 and
                // then 5. OnUseItem rolls again, so the items counted here are not the ones
                // granted.
                int totalNeedCount = 0;
                for (int i = 0; i < nCount; i ++)
                {
                    List<SimpleItem> itemList = DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam);
                    totalNeedCount += itemList.Count;
                    if (vUser.IsBenYuanBagFull(totalNeedCount))
                    {
                        vUser.SendServerTips("#{25112}");
                        return false;
                    }
                }
            }
            return bCan;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
            GC_OpenBoxInfo gcbox = new GC_OpenBoxInfo();
            gcbox.BoxId = vItemInfo.Id;
            // Type tells the client the awards went to the BenYuan bag rather than the normal bag.
            gcbox.Type = (int)EWareType.EWT_BenYuanBag;
            List<SimpleItem> reward = new List<SimpleItem>();
            for (int index = 0; index < nCount; index++)
            {
                reward.AddRange(DropBoxOperator.GetSimpleItemLstFromDropBox(vUser, vItemInfo.UseParam));
            }
            DropBoxOperator.SortSimpleItemLst(reward);
            for (int i = 0; i < reward.Count; i++)
            {
                SimpleItem item = reward[i];
                // CreateBenYuanItem fills gcbox.AwardItemGuid, which the message below carries.
                ItemOperator.CreateBenYuanItem(vUser, item.ItemId, item.Count, EItemSource.EIS_OpenBox, true, item.IsBind, gcbox.AwardItemGuid);
            }
            vUser.GetPlayer().SendMessage(gcbox);
        }
    }
}
