/*
 * Passes Guid, TalentId and TalentLockList to Obj_User.WarPetTalentLearn. The lock list is
 * forwarded unchanged and is not inspected in this handler.
 */
using Shark;
using System;


public class CG_WarPetTalentLearn_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetTalentLearn vMessage = msg as Shark.CG_WarPetTalentLearn;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.WarPetTalentLearn(vMessage.Guid, vMessage.TalentId, vMessage.TalentLockList);
    }
}
