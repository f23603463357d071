/*
 * Answers a request to view another player's detailed attributes by looking that player up by guid
 * in the requester's own scene.
 */
using Shark;

public class CG_LookOtherWorldPlayer_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_LookOtherWorldPlayer message = msg as CG_LookOtherWorldPlayer;
        if(message == null)
        {
            return;
        }

        Obj_User pObjUser = vPlayer.GetObjUser();
        if (pObjUser == null)
        {
            return;
        }

        Scene pScene = pObjUser.GetScene();
        if (pScene != null)
        {
            // Only players in the same scene can be found. A miss is reported as already offline,
            // while a missing scene gives no reply at all.
            Player otherPlayer = pScene.GetPlayerByGuid(message.Guid);
            if (otherPlayer != null)
            {
                GC_DetailAttribute_Other netMsg = new GC_DetailAttribute_Other();
                otherPlayer.GetObjUser().DetailAttributeOther(netMsg);
                vPlayer.SendMessage(netMsg);
            }
            else
            {
                pObjUser.SendOperateResult(OperateResult.OR_PLAYER_ALREADY_OFFLINE);
            }
        }

    }
}
