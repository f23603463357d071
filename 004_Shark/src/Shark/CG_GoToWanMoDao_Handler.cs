/*
 * Sends the user to GoToWanMoDao with the client's Type and BossId; the mission travel handler
 * calls the same method with fixed arguments.
 */
using System;

namespace Shark
{
    public class CG_GoToWanMoDao_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GoToWanMoDao message = msg as CG_GoToWanMoDao;
            if (message == null)
                return;
            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;
            objUser.GoToWanMoDao(message.Type, message.BossId);
        }
    }
}
