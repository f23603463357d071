/*
 * Calls Obj_User.SubmitBattlefieldCollect with no arguments. Nothing in the message is read, and a
 * player without an Obj_User is ignored.
 */
using Shark;

public class CG_SubmitBattlefieldCollect_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_SubmitBattlefieldCollect vMessage = msg as Shark.CG_SubmitBattlefieldCollect;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.SubmitBattlefieldCollect();
        }
    }
}
