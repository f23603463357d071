
/*
 * Hands the message's HunLiId to ApplyJoinHunLi on the sender's user object, after checking that
 * the cast succeeded and a user object exists.
 */
namespace Shark
{
    public class CG_ApplyJoinHunLi_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_ApplyJoinHunLi_Ask CGMsg = msg as CG_ApplyJoinHunLi_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.ApplyJoinHunLi(CGMsg.HunLiId);
        }
    }
}
