
/*
 * Passes the client's BaiTang_Ret value to the user object's BaiTang_Ret method. Wrong message
 * types and senders without a user object are ignored.
 */
namespace Shark
{
    public class CG_BaiTang_RetHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_BaiTang_Ret CGMsg = msg as CG_BaiTang_Ret;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.BaiTang_Ret(CGMsg.BaiTang_Ret);
        }
    }
}
