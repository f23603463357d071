
/*
 * Calls BaiTang on the sender's user object once the message casts to CG_BaiTang_Ask and a user
 * object exists.
 */
namespace Shark
{
    public class CG_BaiTang_AskHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_BaiTang_Ask CGMsg = msg as CG_BaiTang_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.BaiTang();
        }
    }
}
