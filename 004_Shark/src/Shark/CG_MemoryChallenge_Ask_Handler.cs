
/*
 * Routes a memory-challenge request by OptType: 0 starts a run, 1 ends a round with the finger
 * count and win flag, 2 records a correct finger, and 3 claims the reward of RewardType.
 */
namespace Shark
{
    public class CG_MemoryChallenge_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MemoryChallenge_Ask vMessage = msg as CG_MemoryChallenge_Ask;
            if (vMessage == null)
                return;
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
                return;

            // OptType values outside 0 to 3 fall through the switch and are ignored without a log
            // entry.
            switch (vMessage.OptType)
            {
                case 0:
                    vUser.MemoryChallengeStart();
                    break;
                case 1:
                    vUser.MemoryChallengeRoundEnd(vMessage.FingerCount, vMessage.IsWin);
                    break;
                case 2:
                    vUser.MemoryChallengeFingerRight();
                    break;
                case 3:
                    vUser.GetMemoryChallengeReward(vMessage.RewardType);
                    break;
            }
        }
    }
}
