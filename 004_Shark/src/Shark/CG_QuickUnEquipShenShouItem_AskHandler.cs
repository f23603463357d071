namespace Shark
{
    public class CG_QuickUnEquipShenShouItem_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_QuickUnEquipShenShouItem_Ask vMsg = msg as CG_QuickUnEquipShenShouItem_Ask;
            // Only Id is read; a failed cast or a missing Obj_User ends without reply.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.QuickUnEquipShenShouItem(vMsg.Id);
        }
    }
}
