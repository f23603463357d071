
/*
 * Routes a marry-gift message by type: 1 buys through BuyMarryGift, 2 signs through SignMarryGift,
 * 3 runs FastMarryGift, and any other type is ignored. Null messages and players without a user
 * object are dropped first.
 */
namespace Shark
{
    public class CG_BuyOrSignMarryGift_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_BuyOrSignMarryGift_Ask CGMsg = msg as CG_BuyOrSignMarryGift_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            if (CGMsg.type == 1)
            {
                player.BuyMarryGift();
            }
            else if (CGMsg.type == 2)
            {
                player.SignMarryGift();
            }
            else if(CGMsg.type == 3)
            {
                player.FastMarryGift();
            }
        }
    }
}
