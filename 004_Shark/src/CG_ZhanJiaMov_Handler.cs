/*
 * Calls Obj_User.ZhanJiaMov with no arguments, after checking only the message type and the
 * player's Obj_User.
 */
using Shark;

public class CG_ZhanJiaMov_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_ZhanJiaMov vMessage = msg as Shark.CG_ZhanJiaMov;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.ZhanJiaMov();
    }
}
