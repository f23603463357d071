/*
 * Passes DecomposeIdList to Obj_User.DecomposeSoulPower. This handler does not inspect the list;
 * it checks only the message type and that the user exists.
 */
using Shark;

/// <summary>
/// 魂力天赋分解
/// </summary>
public class CG_DecomposeSoulPower_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_DecomposeSoulPower vMessage = msg as Shark.CG_DecomposeSoulPower;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.DecomposeSoulPower(vMessage.DecomposeIdList);
        }
    }
}
