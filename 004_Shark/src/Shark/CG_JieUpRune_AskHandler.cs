namespace Shark
{
    public class CG_JieUpRune_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_JieUpRune_Ask vMsg = msg as CG_JieUpRune_Ask;
            // A failed cast or a player with no Obj_User leaves the request unanswered.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.JieUpRuneUnit(vMsg.Index);
        }
    }
}
