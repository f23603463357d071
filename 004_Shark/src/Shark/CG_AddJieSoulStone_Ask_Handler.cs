/*
 * Casts the ask to CG_AddJieSoulStone_Ask, finds the player's user object and passes its Id and
 * IsAll flag to AddJieSoulStone; a wrong message type or missing user ends silently.
 */
namespace Shark
{
    public class CG_AddJieSoulStone_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_AddJieSoulStone_Ask vMsg = msg as CG_AddJieSoulStone_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.AddJieSoulStone(vMsg.Id, vMsg.IsAll);
        }
    }
}
