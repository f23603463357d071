/*
 * Teleports the user through TeleMoveTo to the client's X and Z coordinates, with Y fixed at 0.
 */
using CoreLib;
using System;
using Shark;
using UnityEngine;

class CG_RequestSetScenePosHandler
{
	public static void Execute(Object msg, Player vPlayer)
    {
        CG_RequestSetScenePos tmpMsg = msg as CG_RequestSetScenePos;
        if (tmpMsg == null)
            return;
        Obj_User objChar = vPlayer.GetObjUser();
        if (objChar == null)
            return;
        objChar.TeleMoveTo(new Vector3(tmpMsg.PosX, 0, tmpMsg.PosZ));
    }
}
