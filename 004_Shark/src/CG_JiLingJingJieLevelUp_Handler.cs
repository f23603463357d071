/// <summary>
/// Calls JiLingJingJieLevelUp on the user once the message is confirmed as CG_JiLingJingJieLevelUp
/// and a user exists; no request field is read.
/// </summary>
public class CG_JiLingJingJieLevelUp_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_JiLingJingJieLevelUp req = msg as Shark.CG_JiLingJingJieLevelUp;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.JiLingJingJieLevelUp();
    }
}
