/*
 * Passes the requested skill id and shen-tong id from the message straight to the user's
 * ChangeShenTong.
 */
using System;
using Shark;
using CoreLib;

public class CG_ChangeShenTong_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_ChangeShenTong_Ask objMsg = msg as CG_ChangeShenTong_Ask;
        if (null == objMsg)
        {
            return;
        }
        vPlayer.GetObjUser().ChangeShenTong(objMsg.SkillId, objMsg.ShenTongId);
    }
}
