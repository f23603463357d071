/*
 * Uses an item by guid and count. The client's confirmation flag is stored on the user first, so
 * UseItem can read it.
 */
using Shark;

public class CGUseItemHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_USE_ITEM request = msg as CG_USE_ITEM;
        if(request == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user==null)
        {
            return;
        }

        user.ConfirmOk_UseItem = request.IsConfirmed;
        ItemOperator.UseItem(user, request.ItemGuid, request.ItemNum);
    }
}
