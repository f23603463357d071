/*
 * Switches the player's current title to the requested Id. On success the user's attributes are
 * recalculated; on failure a GC_RetChangeTitle with Result 0 and the same Id goes back to the
 * client.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_ChangeTitle_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        CG_ChangeTitle req = msg as CG_ChangeTitle;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }

        if (user.Title_ChangeCurrnet(req.Id))
        {
            user.ReCalculateProperty(ERefeshAttrType.AttrModify);
        }
        else
        {
            GC_RetChangeTitle retMsg = new GC_RetChangeTitle();
            retMsg.Result = 0;
            retMsg.Id = req.Id;
            vPlayer.SendMessage(retMsg);
        }
    }
}
