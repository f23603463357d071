
/*
 * Handles an equipment strengthen request: an EquipComponent of -1 strengthens every slot through
 * AllStrengthenEquipQH, and any other value strengthens only that slot.
 */
namespace Shark
{
    public class CGStrengthenEuqipQH
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_StrengthenEquipQH_Ask Askmsg = msg as CG_StrengthenEquipQH_Ask;
            if (null == Askmsg)
            {
                return;
            }
            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
            {
                return;
            }
            if (-1 == Askmsg.EquipComponent)
            {
                player.AllStrengthenEquipQH();
            }
            else
            {
                // Any value other than -1, such as 3, goes straight to StrengthenEquipOneQH(3).
                player.StrengthenEquipOneQH(Askmsg.EquipComponent);
            }
                
        }
    }

}
