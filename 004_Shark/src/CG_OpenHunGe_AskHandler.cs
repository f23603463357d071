/*
 * Checks the message type and that the player has a user object, then returns; neither value is
 * used further.
 */
using CoreLib;
using System;
using Shark;

class CG_OpenHunGe_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_OpenHunGe_Ask tmpMsg = msg as CG_OpenHunGe_Ask;
        if (tmpMsg == null)
            return;
        Obj_User objChar = vPlayer.GetObjUser();
        if (objChar == null)
            return;
    }
}
