/*
 * Checks the message type and that the user exists, then claims the ChickenLittle mission reward
 * at the requested RewardLevel.
 */
using CoreLib;

namespace Shark
{
/// <summary>
/// 领取吃鸡小队目标
/// </summary>
public class CG_RewardChickenLittleMission_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RewardChickenLittleMission kmsg = (msg as CG_RewardChickenLittleMission);

        if (kmsg == null)
            return;

        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }

        player.RewardChickenLittleMission(kmsg.RewardLevel);
    }
}
}
