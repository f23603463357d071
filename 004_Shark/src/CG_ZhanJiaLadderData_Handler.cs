/*
 * Passes TargetGuid to Obj_User.RequestZhanJiaLookLadderPlayer. The handler only confirms the
 * message type and that the player has an Obj_User.
 */
using Shark;

public class CG_ZhanJiaLadderData_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_ZhanJiaLadderData vMessage = msg as Shark.CG_ZhanJiaLadderData;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.RequestZhanJiaLookLadderPlayer(vMessage.TargetGuid);
        }
    }
}
