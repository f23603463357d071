/*
 * Routes CG_ActivityZaDan_Ask actions for one ZaDan activity, chosen by the message's ActivityId.
 * If IsZaDanOpen returns false for that id, the player gets a centered tip and the request ends.
 * Each recognised Action code maps to one Obj_User call. Unknown codes fall through the switch
 * with no reply.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_ActivityZaDan_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ActivityZaDan_Ask message = msg as CG_ActivityZaDan_Ask;
            if (message == null)
            {
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if (pUser == null)
            {
                return;
            }            
            if (!pUser.IsZaDanOpen(message.ActivityId))
            {
                pUser.SendServerTips("#{610000}", ETipsType.TIPS_CENTER);
                return;
            }
            switch ((EZaDanAction)message.Action)
            {
                case EZaDanAction.EZaDanAction_GetData:
                    // The free-reset times are updated before the sync call is made. The raw
                    // Action value is passed on, and the third sync argument is always 0.
                    pUser.UpdateZaDanFreeResetTimes();
                    pUser.SyncZaDanData(message.Action, message.ActivityId, 0);
                    break;
                case EZaDanAction.EZaDanAction_DrawSelect:
                    pUser.DrawZaDan(message.ActivityId, message.Param);
                    break;
                case EZaDanAction.EZaDanAction_DrawAuto:
                    pUser.AutoDrawZaDan(message.ActivityId);
                    break;
                case EZaDanAction.EZaDanAction_DrawReset:
                    pUser.ResetZaDan(message.ActivityId);
                    break;
                case EZaDanAction.EZaDanAction_RewardLeiji:
                    pUser.RewardZaDanTimes(message.ActivityId, message.Param);
                    break;
            }
        }

    }
}
