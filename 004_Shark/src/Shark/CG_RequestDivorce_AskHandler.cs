
/*
 * Starts a divorce through InitiateDivorce_Ask only when the player's partner guid is above zero.
 * A player without one gets a server tip instead.
 */
namespace Shark
{
    public class CG_RequestDivorce_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_RequestDivorce_Ask CGMsg = msg as CG_RequestDivorce_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            if (player.GetPartnerGuid() > 0)
            {
                player.InitiateDivorce_Ask();
            }
            else
            {
                player.SendServerTips("#{34519}");
            }
            
       }
    }
}
