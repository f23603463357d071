/*
 * Claims a QiYuanBaoGe reward, passing the message's RequestType unchanged to QiYuanBaoGeReward on
 * the requesting user.
 */
using CoreLib;
using Shark;
using System;

public class CG_QiYuanBaoGe_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_QiYuanBaoGe_Ask cg_msg = msg as CG_QiYuanBaoGe_Ask;
        if (null == cg_msg)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        objUser.QiYuanBaoGeReward(cg_msg.RequestType);
    }

}
