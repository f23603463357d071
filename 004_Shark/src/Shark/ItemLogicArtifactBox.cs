/*
 * Opens artifact boxes. CanUseItem requires a non-negative destiny drop id for the box and enough
 * empty bag slots. OnUseItem rolls GetArtifactDropBox once per item and sorts the combined
 * rewards. It then creates each reward in the bag and lists them to the client in one
 * GC_OpenBoxInfo.
 */
using CoreLib;
using System;
using System.Collections.Generic;

namespace Shark
{
    class ItemLogicArtifactBox : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
            {
                return false;
            }

            // A negative drop id refuses use. Two specific box ids get their own tip; others are
            // refused silently.
            if (vUser.GetDestinyDropId(vItemInfo.Id) < 0)
            {
                if (vItemInfo.Id == 102600040)
                {
                    vUser.SendServerTips("#{37023}");
                }
                else if (vItemInfo.Id == 102600041)
                {
                    vUser.SendServerTips("#{37030}");
                }

                return false;
            }

            //只有天命宝箱有背包限制，其他宝箱都拆成单个发放，无限制
            int nEmptyBagNum = vUser.AvailableBagSize;
            // The space required is UseParamSec, but at least 1, independent of nCount. For
            // example, UseParamSec 0 needs 1 free slot.
            if (nEmptyBagNum < Math.Max(1, vItemInfo.UseParamSec))
            {
                vUser.SendOperateResult(OperateResult.OR_PackMax);
                return false;
            }

            return true;
        }
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);
           
            List<SimpleItem> rewardList = new List<SimpleItem>();
            for (int index = 0; index < nCount; index++)
            {
                // One roll per item used, so nCount 3 merges three reward lists.
                rewardList.AddRange(DropBoxOperator.GetArtifactDropBox(vUser, vItemInfo.UseParam, vItemInfo.Id));
            }
            DropBoxOperator.SortSimpleItemLst(rewardList);

            GC_OpenBoxInfo msg = new GC_OpenBoxInfo();
            msg.BoxId = vItemInfo.Id;
            for (int i = 0; i < rewardList.Count; i++)
            {
                SimpleItem item = rewardList[i];
                // A reward is bound when the box was used bound or the reward itself is bound.
                ItemOperator.CreateItemToBag(vUser, item.ItemId, item.Count, true, EItemSource.EIS_OpenBox, false, IsBind || item.IsBind);
                msg.AwardItemId.Add(item.ItemId);
                msg.AwardItemCount.Add(item.Count);
            }
            vUser.GetPlayer().SendMessage(msg);
        }
    }
}
