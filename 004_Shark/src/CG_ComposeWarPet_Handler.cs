/*
 * Passes TabId to Obj_User.ComposeWarPet with a fixed false second argument, after the
 * message-type and user checks.
 */
using Shark;

public class CG_ComposeWarPet_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_ComposeWarPet vMessage = msg as Shark.CG_ComposeWarPet;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }
        tempUser.ComposeWarPet(vMessage.TabId, false);
    }
}
