/// <summary>
/// Calls JiLingDestinyLevelUp on the user once the message is confirmed as CG_JiLingDestinyLevelUp
/// and a user exists; no request field is read.
/// </summary>
public class CG_JiLingDestinyLevelUp_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_JiLingDestinyLevelUp req = msg as Shark.CG_JiLingDestinyLevelUp;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.JiLingDestinyLevelUp();
    }
}
