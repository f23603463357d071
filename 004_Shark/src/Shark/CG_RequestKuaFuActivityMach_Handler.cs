/*
 * Checks the message type and that the user exists, then requests a KuaFu activity match for the
 * message's KuaFuActivityId.
 */
using CoreLib;


namespace Shark
{
/// <summary>
/// 请求跨服活动匹配
/// </summary>
public class CG_RequestKuaFuActivityMach_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RequestKuaFuActivityMach kmsg = (msg as CG_RequestKuaFuActivityMach);

        if (kmsg == null)
            return;

        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }

        player.RequestKuaFuActivityMatch(kmsg.KuaFuActivityId);
    }
}
}
