/*
 * Passes the pet Guid to Obj_User.WarPetRelease. The handler asks for no confirmation and checks
 * only the message type and the user.
 */
using Shark;
using System;

/// <summary>
/// 请求放生战宠
/// </summary>
public class CG_WarPetRelease_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_WarPetRelease vMessage = msg as Shark.CG_WarPetRelease;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.WarPetRelease(vMessage.Guid);
    }
}
