/// <summary>
/// Casts to CG_PlayEffect and, if a user exists, calls PlayEffect with the request's TabId;
/// otherwise returns without doing anything.
/// </summary>
public class CG_PlayEffect_Handler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_PlayEffect req = msg as Shark.CG_PlayEffect;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.PlayEffect(req.TabId);
    }
}
