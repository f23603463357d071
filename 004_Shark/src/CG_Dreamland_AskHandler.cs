/// <summary>
/// Casts to CG_Dreamland_Ask, returns if that fails or the player has no user, then calls
/// DoDreamland with Type cast to DreamLandOpt plus both table ids.
/// </summary>
public class CG_Dreamland_AskHandler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_Dreamland_Ask req = msg as Shark.CG_Dreamland_Ask;
        if (null == req)
        {
            return;
        }
        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }
        vUser.DoDreamland((Shark.DreamLandOpt)req.Type, req.TableId, req.TableId2);
    }
}
