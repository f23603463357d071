/*
 * Removes the item with the given guid from the user's warehouse through ItemOperator, once the
 * message and user have been checked.
 */
using Shark;

public class CG_RequestDeleteItemFromWarehouseHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_RequestDeleteItemFromWarehouse message = msg as CG_RequestDeleteItemFromWarehouse;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user==null)
        {
            return;
        }

        ItemOperator.RemoveWarehouseItem(user, message.ItemGuid);
    }
}
