/*
 * Passes the war pet Guid to Obj_User.WarPetCulture after the message-type check and the check
 * that the player has an Obj_User.
 */
using Shark;
using System;

/// <summary>
/// 请求修正战宠属性
/// </summary>
public class CG_WarPetCulture_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetCulture vMessage = msg as Shark.CG_WarPetCulture;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.WarPetCulture(vMessage.Guid);
    }
}
