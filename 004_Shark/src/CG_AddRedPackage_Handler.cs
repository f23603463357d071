/*
 * Passes RedPackageTimeIndex to Obj_User.AddRedPackage only when the message type matches, the
 * player has an Obj_User and function 538 is open for that user.
 */
using Shark;

public class CG_AddRedPackage_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_AddRedPackage vMessage = msg as Shark.CG_AddRedPackage;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        // When the function is closed, the request ends here without a reply from this handler.
        bool openFunc = tempUser.IsOpenFunction(538);
        if (!openFunc)
        {
            return;
        }


        tempUser.AddRedPackage(vMessage.RedPackageTimeIndex);
    }
}
