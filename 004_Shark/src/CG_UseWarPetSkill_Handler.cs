/*
 * Triggers Obj_User.UseWarPetSkill with no arguments. No field of the message is read, only its
 * type.
 */
using Shark;


public class CG_UseWarPetSkill_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_UseWarPetSkill vMessage = msg as Shark.CG_UseWarPetSkill;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.UseWarPetSkill();
    }
}
