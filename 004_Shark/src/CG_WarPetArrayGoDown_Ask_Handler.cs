/*
 * Passes Index, WarPetGuid and Type to Obj_User.WarPetArrayUpDown. That one method receives both
 * directions, so Type is not interpreted here.
 */
using Shark;
using System;

public class CG_WarPetArrayGoDown_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetArrayGoDown_Ask vMessage = msg as Shark.CG_WarPetArrayGoDown_Ask;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.WarPetArrayUpDown(vMessage.Index, vMessage.WarPetGuid, vMessage.Type);
        }
    }
}
