/*
 * Relays a food donation by calling DonateFood on the player's object with the amount from the
 * message.
 */
using Shark;

namespace Shark
{
    public class CG_DonateGuildFood_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DonateGuildFood vMsg = msg as CG_DonateGuildFood;
            if (vMsg == null)
                return;
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
                return;
            vUser.DonateFood(vUser.ObjId, -1, vMsg.Num);
        }
    }
}
