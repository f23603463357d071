/*
 * Enlarges backpack capacity by the requested count once the message and user are confirmed. The
 * warehouse is targeted only when IsWarehouse is both specified and true.
 */
using Shark;

public class CGAddBackPackCapacityHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_Add_BackPack_Capacity message = msg as CG_Add_BackPack_Capacity;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user==null)
        {
            return;
        }

        ItemOperator.AddBackPackCapacity(message.add_count, user, message.IsWarehouseSpecified && message.IsWarehouse);
    }
}
