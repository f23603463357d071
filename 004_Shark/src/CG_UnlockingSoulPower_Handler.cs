/*
 * Passes UnLockId to Obj_User.ActiveSoulPower after confirming the message type and that the
 * player has an Obj_User.
 */
using Shark;

/// <summary>
/// 解锁魂力天赋。
/// </summary>
public class CG_UnlockingSoulPower_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_UnlockingSoulPower vMessage = msg as Shark.CG_UnlockingSoulPower;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.ActiveSoulPower(vMessage.UnLockId);
        }
    }
}
