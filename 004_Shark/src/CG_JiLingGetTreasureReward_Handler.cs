/// <summary>
/// Calls JiLingGetTreasureReward on the user once the message is confirmed as
/// CG_JiLingGetTreasureReward and a user exists; no request field is read.
/// </summary>
public class CG_JiLingGetTreasureReward_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_JiLingGetTreasureReward req = msg as Shark.CG_JiLingGetTreasureReward;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.JiLingGetTreasureReward();
    }
}
