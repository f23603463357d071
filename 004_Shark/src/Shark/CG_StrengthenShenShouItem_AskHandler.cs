namespace Shark
{
    public class CG_StrengthenShenShouItem_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_StrengthenShenShouItem_Ask vMsg = msg as CG_StrengthenShenShouItem_Ask;
            // Guid, List and IsDouble go on as received; a failed cast or no Obj_User ends without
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

            vUser.StrengthenShenShouItem(vMsg.Guid, vMsg.List, vMsg.IsDouble);
        }
    }
}
