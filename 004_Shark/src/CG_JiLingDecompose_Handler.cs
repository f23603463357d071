/// <summary>
/// Calls the user's JiLingDecompose with the request's type and DecomposeList, after returning
/// early on a failed cast or a player with no user.
/// </summary>
public class CG_JiLingDecompose_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_JiLingDecompose req = msg as Shark.CG_JiLingDecompose;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.JiLingDecompose(req.type, req.DecomposeList);
    }
}
