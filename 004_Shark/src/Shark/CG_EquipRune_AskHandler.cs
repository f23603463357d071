namespace Shark
{
    public class CG_EquipRune_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_EquipRune_Ask vMsg = msg as CG_EquipRune_Ask;
            // Another message type or a missing Obj_User returns at once and sends no reply.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.EquipRune(vMsg.Guid, vMsg.Pos);
        }
    }
}
