/*
 * Routes a combat pet reward claim to Obj_User by Type, passing RewardParam to either the star
 * reward method or the pass reward method.
 */
using Shark;
using System;

/// <summary>
/// 战宠副本奖励
/// </summary>
public class CG_CombatPetReward_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_CombatPetReward vMessage = msg as Shark.CG_CombatPetReward;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            // Type 1 claims the star reward and 2 the pass reward. Any other value matches no case
            // and is ignored.
            switch (vMessage.Type)
            {
                case 1:
                    tempUser.CombatPetRewardStar(vMessage.RewardParam);
                    break;
                case 2:
                    tempUser.CombatPetRewardPass(vMessage.RewardParam);
                    break;
            }
        }
    }
}
