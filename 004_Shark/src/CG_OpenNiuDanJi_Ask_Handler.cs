/*
 * Opens the NiuDanJi for the requesting user; the message is only type-checked, and none of its
 * fields are read.
 */
using System;
using CoreLib;
using Shark;

public class CG_OpenNiuDanJi_Ask_Handler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_OpenNiuDanJi_Ask cg_msg = msg as CG_OpenNiuDanJi_Ask;
        if (null == cg_msg)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
            return;

        objUser.OpenNiuDanJi();
    }
}
