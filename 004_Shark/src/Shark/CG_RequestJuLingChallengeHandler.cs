/*
 * Restarts a JuLing challenge with the message's free flag and type, unless AvailabelTmpBagSize is
 * below TmpBagSize, which sends tip 11670 instead.
 */
using CoreLib;
using Shark;

namespace Shark
{
//菩萨挑战，跳转到地图
public class CG_RequestJuLingChallengeHandler
{
    public static void Execute(object msg, Player vPlayer)
    {

        CG_RequestJuLingChallenge kmsg = (msg as CG_RequestJuLingChallenge);
        Obj_User pUser = vPlayer.GetObjUser();
        if (pUser == null)
            return;
        if (pUser.AvailabelTmpBagSize < pUser.TmpBagSize)
        {
            pUser.SendServerTips("#{11670}");
        }
        else
            pUser.JuLingReChallenge(kmsg.IsFreeChallenge,kmsg.JuLingType);
    }
}
}
