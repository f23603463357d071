namespace Shark
{
    public class CG_DemountRune_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_DemountRune_Ask vMsg = msg as CG_DemountRune_Ask;
            // Requests of another type, or from a player lacking Obj_User, are ignored without a
            // reply.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.DemountRune(vMsg.Pos);
        }
    }
}
