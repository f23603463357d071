/*
 * Replies with GC_RetTitle carrying the user's CurrentTitle plus every title from
 * Title_GetAllTitle in Data; nothing is sent on a failed cast or a null user.
 */
using LitJson;
using Shark;

public class CG_RequestTitle_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        CG_RequestTitle req = msg as CG_RequestTitle;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }

        GC_RetTitle retMsg = new GC_RetTitle();
        retMsg.CurTitle = user.CurrentTitle;
        retMsg.Data.AddRange(user.Title_GetAllTitle());
        vPlayer.SendMessage(retMsg);
    }
}
