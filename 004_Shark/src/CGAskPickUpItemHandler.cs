/*
 * Picks up items from a drop box in the requester's scene. It looks up the object by id and, if it
 * is a drop box, hands the user one indexed item or all items.
 */
using Shark;

public class CGAskPickUpItemHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ASK_PICKUP_ITEM message = msg as CG_ASK_PICKUP_ITEM;
        if(message == null)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if(user == null)
        {
            return;
        }

        Scene scene = vPlayer.GetObjUser().GetScene();
        if (scene != null)
        {
            Obj_DropBox dropBox = scene.GetObjById(message.objId) as Obj_DropBox;
            if (dropBox != null)
            {
                // Picking up everything is honoured only when the user's AutoPickUp property is
                // positive; otherwise only the item at message.index is taken.
                if (message.pickupAll && user.ActualProperty.AutoPickUp > 0)
                    dropBox.AddAllItemToUser(vPlayer.GetObjUser());
                else
                    dropBox.AddItemToUser(vPlayer.GetObjUser(), message.index);
            }
        }

    }
}
