

/*
 * Calls OpenTreasureWarehouse(true) on the sender's user object when the message casts correctly
 * and the user object exists. No message fields are read.
 */
namespace Shark
{
    public class CG_OpenTreasureWarehouseHandler
    {
        public static void Execute(object msg, Shark.Player vPlayer)
        {
            CG_OpenTreasureWarehouse_Ask CGMsg = msg as CG_OpenTreasureWarehouse_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.OpenTreasureWarehouse(true);
        }
    }
}
