/*
 * Stores the client-sent state value unchanged in mission data EMID_PanGuFuStateEffect; no range
 * check happens here and no reply is sent.
 */
using CoreLib;
using Shark;
using System;

public class CG_PanGuFuStateEffect_Handler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_SetPanGuFuStateEffect message = msg as CG_SetPanGuFuStateEffect;
        if (null == message)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        objUser.SetMissionMD(EMissionDataId.EMID_PanGuFuStateEffect, message.state);
    }
}
