/// <summary>
/// Casts to CG_JiLingAttrExtends and, when that succeeds and the player has a user, calls
/// JiLingAttrExtends; no message field is read.
/// </summary>
public class CG_JiLingAttrExtends_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_JiLingAttrExtends req = msg as Shark.CG_JiLingAttrExtends;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.JiLingAttrExtends();
    }
}
