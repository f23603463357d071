/*
 * Passes Type and Component to Obj_User.ZhanJiaMakeOrPractice, so one request covers both make and
 * practice. Type is not examined here.
 */
using System;
using Shark;

public class CG_ZhanJiaMakeOrPractice_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_ZhanJiaMakeOrPractice vMessage = msg as Shark.CG_ZhanJiaMakeOrPractice;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.ZhanJiaMakeOrPractice(vMessage.Type, vMessage.Component);
    }
}
