/*
 * Forwards the requested Type to Obj_User.GetExpGlobe after checking the message type and that the
 * player has an Obj_User.
 */
using System;
using Shark;

public class CG_GetExpGlobe_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_GetExpGlobe vMessage = msg as Shark.CG_GetExpGlobe;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.GetExpGlobe(vMessage.Type);
    }
}
