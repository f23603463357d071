/*
 * Adds the item with the given guid to the user's warehouse through ItemOperator, after the
 * message type and user are confirmed.
 */
using Shark;

public class CG_RequestAddItemToWarehouseHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RequestAddItemToWarehouse message = msg as CG_RequestAddItemToWarehouse;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        ItemOperator.AddWarehouseItem(user, message.ItemGuid);
    }
}
