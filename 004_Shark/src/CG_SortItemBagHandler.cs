/*
 * Sorts the user's item bag once the user is found, passing the request's warehouse index to
 * SortItemBag.
 */
using Shark;

public class CG_SortItemBagHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_SortItemBag request = msg as CG_SortItemBag;
        if(request == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user==null)
        {
            return;
        }

        vPlayer.GetObjUser().SortItemBag(request.WarehouseIndex);
    }
}
