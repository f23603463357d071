/*
 * Calls Obj_User.OpenBattlefield with no arguments. Only the message type is used, and a player
 * without an Obj_User is ignored.
 */
using Shark;

/// <summary>
/// 打开战场界面
/// </summary>
public class CG_OpenBattlefield_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_OpenBattlefield vMessage = msg as Shark.CG_OpenBattlefield;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.OpenBattlefield();
        }
    }
}
