/*
 * Checks the message type and that the user exists, then claims the chicken mystery gift at the
 * requested RewardLevel.
 */
using CoreLib;
using Shark;

namespace Shark
{
/// <summary>
/// 领取吃鸡神秘礼包
/// </summary>
public class CG_RewardChickenLittleGift_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RewardChickenLittleGift kmsg = (msg as CG_RewardChickenLittleGift);

        if (kmsg == null)
            return;


        Obj_User player = vPlayer.GetObjUser();
        if (player == null)
        {
            return;
        }

        player.ChickenMysteryGiftReward(kmsg.RewardLevel);
    }
}
}
