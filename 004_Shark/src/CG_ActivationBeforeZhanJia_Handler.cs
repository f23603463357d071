/*
 * Forwards SeasonId and Type to Obj_User.ActivationBeforeZhanJia. It does nothing when the message
 * is another type or the player has no Obj_User.
 */
using System;
using Shark;

public class CG_ActivationBeforeZhanJia_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_ActivationBeforeZhanJia vMessage = msg as Shark.CG_ActivationBeforeZhanJia;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.ActivationBeforeZhanJia(vMessage.SeasonId, vMessage.Type);
    }
}
