/*
 * Lets an item raise the player's daily ladder item-use counter. After the base checks, CanUseItem
 * applies an optional date window and a ladder-activity-time check. OnUseItem then adds one to a
 * counter stored as day key * 100 + count.
 */
using System;

namespace Shark
{
    //使用道具触发的逻辑
    public class ItemLogicAddLadderCount : ItemLogic
    {
        //是否能使用
        public override bool CanUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount)
        {
            if(!base.CanUseItem(vUser, vItemInfo, nCount))
            {
                return false;
            }

            //天梯使用次数
            int nCurDate = DateTime.Now.Year * 10000 + DateTime.Now.Month * 100 + DateTime.Now.Day;
            // The date is encoded as year * 10000 + month * 100 + day, so integers compare in
            // calendar order. UseParam is the first allowed day and UseParamSec the last, both
            // inclusive, and a value of 0 or less turns that bound off.
            if (vItemInfo.UseParam > 0 && nCurDate < vItemInfo.UseParam)
            {
                vUser.SendServerTips("#{11666}");//活动未开启
                return false;
            }

            if (vItemInfo.UseParamSec > 0 && nCurDate > vItemInfo.UseParamSec)
            {
                vUser.SendServerTips("#{11666}");//活动未开启
                return false;
            }

            //天梯开启检查
            if (!vUser.IsLadderActivityTime())
            {
                vUser.SendOperateResult(OperateResult.OR_ITEM_CANTUSE_NOT_LADDER_ACTIVETIME);
                return false;
            }
            return true;
        }

        //使用道具
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            //天梯使用次数
            int nRes = vUser.GetMissionMD(EMissionDataId.EMD_Ladder_UseItemTimeOnDay);
            int nLastRes = TimeCheck.CheckRefreshTime(0, ERefreshType.ERT_Day);

            // The counter grows by 1 per call, whatever nCount is.
            if (nRes / 100 != nLastRes)
            {
                vUser.SetAddCopySceneMD((int)EMissionDataId.EMD_Ladder_UseItemTimeOnDay, nLastRes * 100 + 1);
            }
            else
            {
                vUser.SetAddCopySceneMD((int)EMissionDataId.EMD_Ladder_UseItemTimeOnDay, nRes + 1);
            }

            vUser.GetPlayer().SendServerTips("#{71218}");
        }
    }
}
