namespace Shark
{
    public class CG_DecomposeRune_AskHander
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DecomposeRune_Ask vMsg = msg as CG_DecomposeRune_Ask;
            // A wrong message type or a missing Obj_User ends the request with no reply.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.DecomposeRuneUnit(vMsg.RuneList);
        }
    }
}
