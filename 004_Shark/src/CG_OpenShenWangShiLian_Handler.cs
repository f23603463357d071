/*
 * Routes a ShenWangShiLian request by SendType. Reward claims the trial reward at the message's
 * Index, Artifact claims the artifact without an index, and any other value is ignored.
 */
using CoreLib;
using Shark;
using System;

public class CG_OpenShenWangShiLian_Handler
{
    //打开神往试炼奖励
    public static void Execute(object msg, Player vPlayer)
    {
        CG_OpenShenWangShiLian cg_msg = msg as CG_OpenShenWangShiLian;
        if (null == cg_msg)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        //领取试炼奖励
        if (cg_msg.SendType == (int)EClientReqSendType.Reward)
        {
            objUser.GetShenWangLiLianReward(cg_msg.Index);
        }
        //领取神器
        else if (cg_msg.SendType == (int)EClientReqSendType.Artifact)
        {
            objUser.GetShenWangLiLianArtifact();
        }

    }

}
