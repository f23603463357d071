/*
 * Stores the client-sent state value unchanged in mission data EMI_PillarState; no check or reply
 * happens here.
 */
using CoreLib;
using Shark;
using System;

public class CG_SetPillarState_Handler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_SetPillarState message = msg as CG_SetPillarState;
        if (null == message)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        objUser.SetMissionMD(EMissionDataId.EMI_PillarState, message.state);
    }
}
