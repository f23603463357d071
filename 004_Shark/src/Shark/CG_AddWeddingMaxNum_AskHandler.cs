
/*
 * Calls AddWeddingMaxNum on the sending player's user object. Messages that are not
 * CG_AddWeddingMaxNum_Ask, or players without a user object, are skipped.
 */
namespace Shark
{
    public class CG_AddWeddingMaxNum_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_AddWeddingMaxNum_Ask CGMsg = msg as CG_AddWeddingMaxNum_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.AddWeddingMaxNum();
        }
    }
}
