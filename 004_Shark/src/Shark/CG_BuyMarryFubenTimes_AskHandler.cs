

/*
 * Calls BuyQingYuanFubenTimes on the sender's user object. No field of the message is read, so
 * only its type matters.
 */
namespace Shark
{
    public class CG_BuyMarryFubenTimes_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_BuyMarryFubenTimes_Ask CGMsg = msg as CG_BuyMarryFubenTimes_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.BuyQingYuanFubenTimes();
        }
    }
}
