/*
 * Passes the chosen BattleCamp value to Obj_User.SelectBattleCamp. This handler does not check the
 * value, only the message type and the user.
 */
using Shark;

/// <summary>
/// 战场选择阵营
/// </summary>
public class CG_SelectBattleCamp_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_SelectBattleCamp vMessage = msg as Shark.CG_SelectBattleCamp;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.SelectBattleCamp(vMessage.BattleCamp);
        }
    }
}
