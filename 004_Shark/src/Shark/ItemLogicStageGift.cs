/*
 * Opens staged gift boxes whose drop table depends on how many of them the user has opened.
 * CanUseItem needs a Tab_DropBox row for UseParam and enough bag slots. OnUseItem consumes the
 * items and numbers each box after the count stored in EMDID_LastUseStageGiftNumber. Each box gets
 * a drop id from the Tab_SYHDropBoxFireWorks rows for this item, and DropBoxRefix turns it into
 * items. The items are given, shouted and listed in the reply, and the stored count is then moved
 * forward by nCount.
 */
using System.Collections.Generic;

namespace Shark
{
    //2020阶段礼包
    //type
    // 1 银卡掉落
    // 2 金卡掉落
    class ItemLogicStageGift : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            bool result = base.CanUseItem(vUser, vItemInfo, nCount);
            if (result)
            {
                Tab_DropBox vDropBoxTable = DataInstance<Tab_DropBox>.Instance.GetDataById(vItemInfo.UseParam);
                if (vDropBoxTable == null)
                {
                    vUser.SendOperateResult(OperateResult.OR_MaterialNeedNotEnough);
                    return false;
                }

                //检查背包是否满了
                //需要注意，这时不像直接打开宝箱直接转成道具，这时至少至少需要1个空格
                int avaiableBagSize = vUser.AvailableBagSize;
                // Space is checked for one box's worth, multiplied by nCount.
                if (avaiableBagSize < System.Math.Max(1, vItemInfo.UseParamSec) * nCount)
                {
                    // For example, UseParamSec 0 with nCount 4 needs 4 free slots.
                    vUser.SendOperateResult(OperateResult.OR_BagFull);
                    return false;
                }
            }
            return result;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            GC_OpenBoxInfo resp = new GC_OpenBoxInfo();
            resp.BoxId = vItemInfo.Id;
            int curBornIndex = vUser.GetMissionMD(EMissionDataId.EMDID_LastUseStageGiftNumber);
            
            List<SimpleItem> SimpleItemList = new List<SimpleItem>();
            for (int i = 0; i < nCount; ++i)
            {
                // The index counts from 1 after the stored total; with 9 opened before and i 0,
                // this box is number 10.
                int curIndex = curBornIndex + i + 1;

                // 获取生成的掉落表
                int dropId = -1;

                // 判断是否有使用该道具的过渡伪特掉落
                var Iter = DataInstance<Tab_SYHDropBoxFireWorks>.Instance.GetData().GetEnumerator();
                while (Iter.MoveNext())
                {
                    // 判断是否是当前道具
                    if (vItemInfo.Id != Iter.Current.Value.ItemId)
                        continue;

                    // Takes the last row for this item whose StartIndex is at or below the box
                    // index, and stops at the first row beyond it. With StartIndex rows 1 and 20,
                    // box 10 uses the first and box 25 the second, so this item's rows must be
                    // enumerated in ascending StartIndex.
                    if(curIndex >= Iter.Current.Value.StartIndex)
                    {
                        dropId = Iter.Current.Value.CommonDropBoxId;
                    }
                    else
                        break;
                }
                Iter.Dispose();
                
                // dropId is still -1 when no row for this item matches.
                SimpleItemList.AddRange(DropBoxRefix.LotteryGrnt_RefixByItemId(vUser, vUser.LotteryGrntData, vItemInfo.Id, dropId));
            }
            DropBoxOperator.SortSimpleItemLst(SimpleItemList);
           
            for (int i = 0; i < SimpleItemList.Count; ++i)
            {
                // Binding comes only from the drop entry; the used item's IsBind is not applied
                // here.
                ItemOperator.CreateItemToBag(vUser, SimpleItemList[i].ItemId, SimpleItemList[i].Count, true, EItemSource.EIS_OpenGiftBox, false, SimpleItemList[i].IsBind);
                if (DataInstance<Tab_CommonItem>.Instance.GetDataById(SimpleItemList[i].ItemId) is Tab_CommonItem vTabCommonItem)
                {
                    vUser.SendSystemShoutMessage(vTabCommonItem, EItemSource.EIS_OpenGiftBox, SimpleItemList[i].Count, null, -1, vItemInfo.Name, true);
                }

                resp.AwardItemId.Add(SimpleItemList[i].ItemId);
                resp.AwardItemCount.Add(SimpleItemList[i].Count);
            }

            // 记录使用礼包的数量
            vUser.SetMissionMD(EMissionDataId.EMDID_LastUseStageGiftNumber, curBornIndex + nCount);
             
            //通知表现层
            vUser.GetPlayer().SendMessage(resp);
        }
    }
}
