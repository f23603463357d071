/// <summary>
/// Passes the request's type and TabId to the user's JiLingQiLingLevelUp, returning early if the
/// cast fails or the player has no user.
/// </summary>
public class CG_JiLingQiLingLevelUp_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_JiLingQiLingLevelUp req = msg as Shark.CG_JiLingQiLingLevelUp;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.JiLingQiLingLevelUp(req.type,req.TabId);
    }
}
