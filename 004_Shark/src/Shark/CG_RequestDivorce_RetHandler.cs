
/*
 * Passes the message's Ret_Type to InitiateDivorce_Ret on the sender's user object. It returns
 * early when the cast fails or no user object exists.
 */
namespace Shark
{
    public class CG_RequestDivorce_RetHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_RequestDivorce_Ret CGMsg = msg as CG_RequestDivorce_Ret;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.InitiateDivorce_Ret(CGMsg.Ret_Type);

        }
    }
}
