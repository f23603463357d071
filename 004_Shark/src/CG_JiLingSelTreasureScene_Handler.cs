/// <summary>
/// Passes TabId to JiLingSelTreasureScene on the user, returning early if the message is not a
/// CG_JiLingSelTreasureScene or no user exists.
/// </summary>
public class CG_JiLingSelTreasureScene_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_JiLingSelTreasureScene req = msg as Shark.CG_JiLingSelTreasureScene;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.JiLingSelTreasureScene(req.TabId);
    }
}
