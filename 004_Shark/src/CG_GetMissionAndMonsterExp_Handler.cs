/*
 * Reads no field of the message and calls Obj_User.SendExpGlobe with E_ExpGlobeType.LevelUp. Only
 * the message type and the presence of the user are checked.
 */
using Shark;

public class CG_GetMissionAndMonsterExp_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_GetMissionAndMonsterExp vMessage = msg as Shark.CG_GetMissionAndMonsterExp;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (tempUser == null) { return; }

        tempUser.SendExpGlobe(E_ExpGlobeType.LevelUp);
    }
}
