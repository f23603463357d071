
/*
 * Asks the user object to buy extra entries for the requested copy scene; requests from a player
 * with no user attached are dropped silently.
 */
namespace Shark
{
    public class CG_BuyCopySceneCount_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_BuyCopySceneCout_Ask vMessage = msg as CG_BuyCopySceneCout_Ask;
            if (vMessage == null)
               return;

            Obj_User vPlayerUser = vPlayer.GetObjUser();
            if (vPlayerUser == null)
                return;

            vPlayerUser.BuyCopySceneCount(vMessage.CopySceneId);

        }
    }
}
