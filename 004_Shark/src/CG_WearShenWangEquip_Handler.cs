/*
 * Passes SeasonId and the equipment Guid to Obj_User.WearShenWangEquip after the message-type
 * check and the Obj_User presence check.
 */
using System;
using Shark;

public class CG_WearShenWangEquip_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WearShenWangEquip vMessage = msg as Shark.CG_WearShenWangEquip;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.WearShenWangEquip(vMessage.SeasonId, vMessage.Guid);
    }
}
