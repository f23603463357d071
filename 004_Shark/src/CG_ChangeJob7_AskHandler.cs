/// <summary>
/// Casts to CG_ChangeJob7_Ask and returns on a failed cast or a missing user; for the LevelUp type
/// it reads Id into a local when specified, else -1.
/// </summary>
public class CG_ChangeJob7_AskHandler
{
    public static void Execute(object msg, Shark.Player vPlayer)
    {
        Shark.CG_ChangeJob7_Ask req = msg as Shark.CG_ChangeJob7_Ask;
        if (null == req)
        {
            return;
        }

        Shark.Obj_User vUser = vPlayer.GetObjUser();
        if (null == vUser)
        {
            return;
        }

        if (req.Type == (int)ECJ7_Op.LevelUp)
        {
            int heroId = req.IdSpecified ? req.Id : -1;
        }
    }
}
