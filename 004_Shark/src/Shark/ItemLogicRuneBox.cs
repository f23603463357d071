/*
 * Opens a rune box by weighted draws over Tab_RuneBoxWeight. CanUseItem needs the dreamer function
 * open. OnUseItem consumes the boxes, builds a pool of rows the user has unlocked and draws
 * UseParamSec times per box. The drawn items go to the bag in sorted order, row 0 adds rune debris
 * per box, and a GC_OpenBoxInfo lists everything given.
 */
using System.Collections.Generic;
 
namespace Shark
{
    class ItemLogicRuneBox : ItemLogic
    {
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if (!base.CanUseItem(vUser, vItemInfo, nCount))
            {
                return false;
            }

            if (!vUser.IsOpenFunction((int)EFunctionOpenID.FUNC_DREAMER))
            {
                vUser.SendServerTips("#{90012}");
                return false;
            }

            return true;
        }

        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);


            GC_OpenBoxInfo resp = new GC_OpenBoxInfo();
            resp.BoxId = vItemInfo.Id;
          
            // UseParam selects which column of each row's weight list is used.
            int nLevel = vItemInfo.UseParam;
            // Rows whose UnLockTowerId is above the last tower index used are left out of the
            // pool.
            int nBossIndex = vUser.GetMissionMD(EMissionDataId.EMDID_Last_Use_Tower_Index);
            var iter = DataInstance<Tab_RuneBoxWeight>.Instance.GetData().GetEnumerator();

            List<Tab_RuneBoxWeight> WeightList = new List<Tab_RuneBoxWeight>();

            List<SimpleItem> AwardItemList = new List<SimpleItem>();

            int allWeight = 0;
            while (iter.MoveNext())
            {
                // A row whose list is too short ends the whole use after the box is consumed, and
                // nothing is granted.
                if (iter.Current.Value.WeightList.Count <= nLevel)
                    return;

                // Row 0 is not drawn; it holds the per-box debris amount used further down.
                if (iter.Current.Value.ID == 0)
                {
                    continue;
                }

                if (iter.Current.Value.UnLockTowerId > nBossIndex)
                    continue;

                WeightList.Add(iter.Current.Value);
                allWeight += iter.Current.Value.WeightList[nLevel];
            }
            iter.Dispose();

            for (int j = 0; j < nCount; j++)
            {
                for (int i = 0; i < vItemInfo.UseParamSec; ++i)
                {
                    //得到随机数
                    int vRandom = RandomHelper.Instance.Range(0, allWeight);

                    int curWeight = 0;
                    for (int k = 0; k < WeightList.Count; ++k)
                    {
                        curWeight += WeightList[k].WeightList[nLevel];
                        if (curWeight <= vRandom)
                            continue;

                        AwardItemList.Add(new SimpleItem(WeightList[k].ID, 1));

                        break;
                    }
                }
            }

            // The draws are sorted before they are granted and listed in the reply.
            DropBoxOperator.SortSimpleItemLst(AwardItemList);
            for(int i=0; i<AwardItemList.Count; i++)
            {
                int ItemId = AwardItemList[i].ItemId;
                int Count = AwardItemList[i].Count;

                resp.AwardItemId.Add(ItemId);
                resp.AwardItemCount.Add(Count);

                ItemOperator.CreateItemToBag(vUser, ItemId, Count, true, EItemSource.EIS_OpenGiftBox);
            }

            for (int i = 0; i < nCount; i++)
            {
                Tab_RuneBoxWeight vTabRuneBoxWeight = DataInstance<Tab_RuneBoxWeight>.Instance.GetDataById(0);
                // Row 0's amount for this level is paid once per box and added to the reply; for
                // example 20 with nCount 3 gives 60 debris.
                if (null != vTabRuneBoxWeight && vTabRuneBoxWeight.WeightList[nLevel] > 0)
                {
                    vUser.AddMoney(MONEYTYPE.MT_RuneDebris, vTabRuneBoxWeight.WeightList[nLevel], EMoneySource.EMS_Item);
                    resp.MoneyNum += vTabRuneBoxWeight.WeightList[nLevel];
                }
            }

            vUser.GetPlayer().SendMessage(resp);
        }
    }
}
