/*
 * Passes SeasonId and Guid to Obj_User.FallOffShenWangEquip with a fixed true third argument,
 * after the message-type and user checks.
 */
using System;
using Shark;

public class CG_FallOffShenWangEquip_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_FallOffShenWangEquip vMessage = msg as Shark.CG_FallOffShenWangEquip;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.FallOffShenWangEquip(vMessage.SeasonId, vMessage.Guid, true);
    }
}
