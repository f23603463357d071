/*
 * Answers a CG_RequestAchievement with a GC_RetAchievement whose Data list is filled from the
 * user's Achievement_GetData; nothing is sent when the player has no user.
 */
using LitJson;
using Shark;

public class CG_RequestAchievement_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        CG_RequestAchievement req = msg as CG_RequestAchievement;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }

        GC_RetAchievement retMsg = new GC_RetAchievement();
        retMsg.Data.AddRange(user.Achievement_GetData());
        vPlayer.SendMessage(retMsg);
    }
}
