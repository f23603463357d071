/*
 * Takes a CG_RequestZhanJiaChallenge message and writes its ChallengeId into the
 * EMDI_ShenWangZhanJiaInstanceLevel mission data slot. Any other message object returns
 * immediately.
 */
using Shark;

public class CG_EnterShenWangZhanJiaScene_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        Shark.CG_RequestZhanJiaChallenge vMessage = msg as Shark.CG_RequestZhanJiaChallenge;

        if (null == vMessage) { return; }

        Obj_User tempUser = vPlayer.GetObjUser();
        if (null != tempUser)
        {
            tempUser.SetMissionMD(EMissionDataId.EMDI_ShenWangZhanJiaInstanceLevel, vMessage.ChallengeId);
        }
    }
}
