

/*
 * Passes the message's TimeId to OrderWedding on the sender's user object. It returns early when
 * the cast fails or no user object exists.
 */
namespace Shark
{
    public class CG_OrderWedding_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_OrderWedding_Ask CGMsg = msg as CG_OrderWedding_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.OrderWedding(CGMsg.TimeId);
        }
    }
}
