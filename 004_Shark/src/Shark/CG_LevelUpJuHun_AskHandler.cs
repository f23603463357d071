/*
 * Casts the ask to CG_LevelUpJuHun_Ask and forwards its Guid to LevelUpJuHunUnit on the player's
 * user; a wrong message type or missing user returns silently.
 */
using System;

namespace Shark
{
    public class CG_LevelUpJuHun_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_LevelUpJuHun_Ask vMsg = msg as CG_LevelUpJuHun_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.LevelUpJuHunUnit(vMsg.Guid);
        }
    }
}
