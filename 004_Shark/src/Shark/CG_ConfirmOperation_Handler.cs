

/*
 * Casts the incoming message to CG_ComfirmOperation and looks up the sender's user object,
 * returning when either is null.
 */
namespace Shark
{
    public class CG_ConfirmOperation_Handler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_ComfirmOperation confirmMsg = msg as CG_ComfirmOperation;
            if (confirmMsg == null)
                return;

            Obj_User user = vPlayer.GetObjUser();
            if (user == null)
                return;
        }
    }
}
