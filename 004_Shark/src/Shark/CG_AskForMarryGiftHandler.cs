

/*
 * Forwards a marry-gift request to AskForMarry together with the player's partner guid. Requests
 * are dropped unless the player's partner guid is above zero and the type is 1 or 2.
 */
namespace Shark
{
    public class CG_AskForMarryGiftHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_AskForMarryGift CGMsg = msg as CG_AskForMarryGift;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player || player.GetPartnerGuid() <= 0)
            {
                return;
            }
            if (CGMsg.type == 1 || CGMsg.type == 2)
            {
                player.AskForMarry(CGMsg.type, player.GetPartnerGuid());
            }
            
        }
    }
}
