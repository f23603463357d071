/*
 * Calls Obj_User.LookZhanJiaRank without reading any message field. A missing Obj_User makes the
 * request a no-op.
 */
using Shark;

/// <summary>
/// 查看神王战绩排行请求。
/// </summary>
public class CG_LookZhanJiaRankAsk_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_LookZhanJiaRankAsk vMessage = msg as Shark.CG_LookZhanJiaRankAsk;

        if (null == vMessage) { return; }

        Obj_User user = vPlayer.GetObjUser();
        if (null != user)
        {
            user.LookZhanJiaRank();
        }
    }
}
