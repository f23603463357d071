/*
 * Starts a BaoLun lucky draw, passing the message's nDrawType. A message of another type is logged
 * at debug level. A player without a user object is ignored.
 */
using CoreLib;

namespace Shark
{
    public class CG_BaoLunLuckyDraw_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BaoLunLuckyDraw message = msg as CG_BaoLunLuckyDraw;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_BaoLunLuckyDraw message failed!");
                return;
            }
            Obj_User pUser = vPlayer.GetObjUser();
            if(pUser == null)
            {
                return;
            }

            pUser.BaoLunLuckyDraw(message.nDrawType);
        }

    }
}
