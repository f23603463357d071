/*
 * Passes Type and TableId to Obj_User.UpOrLockSoulPower, which receives both the add-point and the
 * reset requests. No branching on Type happens in this handler.
 */
using Shark;
using System;

/// <summary>
/// 魂力天赋加点或者重置。
/// </summary>
public class CG_UpOrLockSoulPower_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_UpOrLockSoulPower vMessage = msg as Shark.CG_UpOrLockSoulPower;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.UpOrLockSoulPower(vMessage.Type, vMessage.TableId);
        }
    }
}
