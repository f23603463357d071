/*
 * Passes DecomposeList to Obj_User.DecomposeXianYuZhiYi. A message of another type, or a player
 * with no Obj_User, ends the call early.
 */
using Shark;

/// <summary>
/// 请求分解。
/// </summary>
public class CG_DecomposeXianYuZhiYi_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_DecomposeXianYuZhiYi vMessage = msg as Shark.CG_DecomposeXianYuZhiYi;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.DecomposeXianYuZhiYi(vMessage.DecomposeList);
        }
    }
}
