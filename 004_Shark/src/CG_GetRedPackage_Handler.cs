/*
 * Passes RedPackageIndex to Obj_User.GetRedPackage only when the message type matches, the player
 * has an Obj_User and function 538 is open. Otherwise it returns silently.
 */
using Shark;

public class CG_GetRedPackage_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_GetRedPackage vMessage = msg as Shark.CG_GetRedPackage;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        bool openFunc = tempUser.IsOpenFunction(538);
        if (!openFunc)
        {
            return;
        }

        tempUser.GetRedPackage(vMessage.RedPackageIndex);
    }
}
