/*
 * Passes TabId and IsCostCastCard to Obj_User.XianYuZhiYiUnlockOrLevel, which receives both unlock
 * and level-up requests. No branching between them happens in this handler.
 */
using Shark;

/// <summary>
/// 解锁/升级天赋。
/// </summary>
public class CG_XianYuZhiYiUnlockOrLevel_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_XianYuZhiYiUnlockOrLevel vMessage = msg as Shark.CG_XianYuZhiYiUnlockOrLevel;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.XianYuZhiYiUnlockOrLevel(vMessage.TabId, vMessage.IsCostCastCard);
        }
    }
}
