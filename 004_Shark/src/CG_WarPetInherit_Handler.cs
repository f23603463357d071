/*
 * Passes OwnGuid and OtherGuid, in that order, to Obj_User.WarPetInherit after the message-type
 * and user checks.
 */
using Shark;

public class CG_WarPetInherit_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetInherit vMessage = msg as Shark.CG_WarPetInherit;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.WarPetInherit(vMessage.OwnGuid, vMessage.OtherGuid);
    }
}
