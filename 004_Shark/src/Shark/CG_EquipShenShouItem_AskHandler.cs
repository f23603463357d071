namespace Shark
{
    public class CG_EquipShenShouItem_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_EquipShenShouItem_Ask vMsg = msg as CG_EquipShenShouItem_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            // IsUnEquip chooses removal or equipping, and both paths get the same Guid and Id. A
            // wrong type or no user gets no reply.
            if (vMsg.IsUnEquip)
            {
                vUser.UnEquipShenShouItem(vMsg.Guid, vMsg.Id);
            }
            else
            {
                vUser.EquipShenShouItem(vMsg.Guid, vMsg.Id);
            }
        }
    }
}
