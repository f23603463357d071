/*
 * Claims the achievement award for the requested Id; once a user exists a GC_RetAchievementAward
 * echoing the Id is always sent, with Result 1 when Achievement_GetAward returns true and 0
 * otherwise.
 */
using LitJson;
using Shark;

public class CG_RequestAchievementAward_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        CG_RequestAchievementAward req = msg as CG_RequestAchievementAward;

        if (null == req)
        {
            return;
        }
        Obj_User user = vPlayer.GetObjUser();
        if (null == user)
        {
            return;
        }

        GC_RetAchievementAward retMsg = new GC_RetAchievementAward();
        retMsg.Id = req.Id;
        if (user.Achievement_GetAward(req.Id) == true)
        {
            retMsg.Result = 1;
        }
        else
        {
            retMsg.Result = 0;
        }
        vPlayer.SendMessage(retMsg);
    }
}
