/*
 * Answers a CG_GetLingGangXuLing query with a GC_SyncLingGangXuLingData holding the value from the
 * user's GetSMDLingGangXuLing; nothing is sent if the player has no user.
 */
using LitJson;
using Shark;

public class CG_GetLingGangXuLing_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_GetLingGangXuLing req = msg as CG_GetLingGangXuLing;

        if (null == req)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (null != user)
        {
            GC_SyncLingGangXuLingData retMsg = new GC_SyncLingGangXuLingData();
            retMsg.LingGangXuLing = user.GetSMDLingGangXuLing();
            vPlayer.SendMessage(retMsg);
        }
    }
}
