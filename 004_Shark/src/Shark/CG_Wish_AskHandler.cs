
/*
 * Handles a wish request. RetType 0 refreshes the free wish tick, and any other RetType is cast to
 * EWishAwaryType and passed to GetWishAward.
 */
namespace Shark
{
    public class CG_Wish_AskHandler
    {
        public static void Excecute(object msg, Shark.Player vPlayer)
        {
            CG_Wish_Ask CGMsg = msg as CG_Wish_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            if (CGMsg.RetType == 0)
            {
                player.RefreshWishFreeTick();
            }
            else
            {
                player.GetWishAward((EWishAwaryType)CGMsg.RetType);
            }
        }
    }
}
