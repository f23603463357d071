/*
 * Passes only the pet Guid to Obj_User.WarPetGoToWarAndRest. The message carries no direction, so
 * one request serves both going to war and resting.
 */
using Shark;
using System;

/// <summary>
/// 请求出战或者休息
/// </summary>
public class CG_WarPetGoToWarAndRest_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetGoToWarAndRest vMessage = msg as Shark.CG_WarPetGoToWarAndRest;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.WarPetGoToWarAndRest(vMessage.Guid);
    }
}
