namespace Shark
{
    public class CG_OppoPrintPoint_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_OppoPrintPoint_Ask vMsg = msg as CG_OppoPrintPoint_Ask;
            // Type goes on as received; a failed cast or no Obj_User ends silently.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.Oppo_PrintPoint(vMsg.Type);
        }
    }
}
