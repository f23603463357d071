/// <summary>
/// Passes the request's type to the user's JiLingWuHunLevelUp, returning early if the cast fails or
/// the player has no user.
/// </summary>
public class CG_JiLingWuHunLevelUp_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_JiLingWuHunLevelUp req = msg as Shark.CG_JiLingWuHunLevelUp;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.JiLingWuHunLevelUp(req.type);
    }
}
