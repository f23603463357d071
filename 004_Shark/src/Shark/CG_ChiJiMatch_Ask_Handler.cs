/*
 * Checks the message type and that the user exists, then starts the user's ChiJi team matching.
 */
using CoreLib;
using Shark;

namespace Shark
{
/// <summary>
/// 请求吃鸡小队匹配
/// </summary>
public class CG_ChiJiMatch_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ChiJiMatch_Ask kmsg = (msg as CG_ChiJiMatch_Ask);

        if (kmsg == null)
            return;


        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }

        player.ChiJiMatch();
    }
}
}
