/*
 * Grants a weekly free item to a guild member by comparing the stored last-claim stamp with the
 * current weekly refresh stamp. The reply's RetType is 0 when the user has no guild (id -1) and 1
 * when this week is already claimed. It is 2 after the new stamp is saved and one item is put in
 * the bag.
 */
using CoreLib;
using Shark;

namespace Shark
{
    public class CG_GetFreeOCTimeHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetFreeOCTime_Ask vMsg = msg as CG_GetFreeOCTime_Ask;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            int nLastTime = vUser.GetMissionMD(EMissionDataId.EMDI_AnniversaryFreeOCTime);
            // When the returned stamp equals the stored one, this week's claim has already been
            // made and RetType 1 is sent.
            int nCurrTime = TimeCheck.CheckRefreshTime(nLastTime, ERefreshType.ERT_Week);

            GC_GetFreeOCTime_Ret retMsg = new GC_GetFreeOCTime_Ret();
            if (-1 == vUser.GetGuildId())
            {
                retMsg.RetType = 0;
            }
            else if (nLastTime == nCurrTime)
            {
                retMsg.RetType = 1;
            }
            else
            {
                if (vUser.AvailableBagSize < 1)
                {
                    vUser.SendServerTips("#{11325}", ETipsType.TT_SYSTEM_ERROR);
                    return;
                }

                // The stamp is saved before the item is created; a full bag returns earlier with
                // only a tip.
                vUser.SetMissionMD(EMissionDataId.EMDI_AnniversaryFreeOCTime, nCurrTime);
                ItemOperator.CreateItemToBag(vUser, 102400000, 1, true, EItemSource.PingHaoOctiveAward, false, false, false);
                retMsg.RetType = 2;
            }
            vPlayer.SendMessage(retMsg);
        }
    }
}
