/*
 * Saves the requested card challenge id on the user, then requests copy scene 300 with accept
 * false.
 */
using CoreLib;
using Shark;

namespace Shark
{
public class CGCardChallengeHandler
{
    public static void Execute(object msg, Player vPlayer)
    {

		CG_RequestCardChallenge kmsg = (msg as CG_RequestCardChallenge);
        Obj_User pUser = vPlayer.GetObjUser();
		pUser.RequestCardChallengeId = kmsg.CardChallengeId;
        pUser.RequestGoToCopyScene(300, false);
    }
}
}
