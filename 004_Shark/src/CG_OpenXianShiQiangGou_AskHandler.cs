/*
 * Handles a CG_XianShiQiangGou_Ask by passing the message's Index to OpenXianShiQiangGou on the
 * requesting user.
 */
using System;
using CoreLib;
using System.Linq;
using Shark;

public class CG_OpenXianShiQiangGou_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_XianShiQiangGou_Ask objMsg = msg as CG_XianShiQiangGou_Ask;
        if (null == objMsg)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
            return;
        objUser.OpenXianShiQiangGou(objMsg.Index);
    }
}
