/*
 * Destroys a count of one item by guid at the player's request. Success is logged at debug level
 * and failure at warning level.
 */
using Shark;

public class CGDeleteItemHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_Delete_ITEM request = msg as CG_Delete_ITEM;
        if(request == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user==null)
        {
            return;
        }

        // A zero or negative count is rejected here, before any item lookup is attempted.
        if (request.delcount <= 0)
        {
            return;
        }

        if(ItemOperator.DeleteItemByGuid(user, request.itemguid, EItemDel.DIT_Player_Destroy, request.delcount, true))
        {
            LogSystem.Default.Debug("CGDeleteItemHandler : Success to delete itemguid : {0}", request.itemguid);
        } 
        else
        {
            LogSystem.Default.Warn("CGDeleteItemHandler : Be false to delete itemguid : {0}", request.itemguid);
        }
    }
}
