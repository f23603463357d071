/*
 * Consumes the item and adds UseParam × nCount to the user's EMDID_CursePercent mission value, so
 * UseParam 5 with nCount 3 adds 15. It then shows the amount added in a tip and logs the account,
 * guid, name, amount and new total.
 */
using System;

namespace Shark
{
    class ItemLogicXingWen : ItemLogic
    {
        public override void OnUseItem(Obj_User vUser, Tab_CommonItem vItemInfo, int nCount, bool IsBind = false)
        {
            base.OnUseItem(vUser, vItemInfo, nCount, IsBind);

            var oldValue = vUser.GetMissionMD(EMissionDataId.EMDID_CursePercent);
            int delta = vItemInfo.UseParam * nCount;
            int newScore = oldValue + delta;
            vUser.SetMissionMD(EMissionDataId.EMDID_CursePercent, newScore);
            vUser.SendServerTips(ServerHelper.GetServerTipsStr("#{139012}", delta.ToString()));

			LogSystem.BeHavior.Info("[GetLuckyRollScoreByItem]: Account: {0}, Guid: {1}, Name: {2}, GetScore: {3}, CurScore: {4}", vUser.GetPlayer().GetObjLogin().Account, vUser.GetGuid().m_lGuid, vUser.UserName, delta, newScore);
        }
    }
}
