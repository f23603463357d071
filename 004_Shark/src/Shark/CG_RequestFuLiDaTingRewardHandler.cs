
/*
 * Claims the FuLiDaTing reward with the given Id; when the client leaves isUseBindYuanBao unset,
 * the flag passed to ReceiveFuLiDaTing is false.
 */
namespace Shark
{
    public class CG_RequestFuLiDaTingRewardHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestFuLiDaTingReward vMessage = msg as CG_RequestFuLiDaTingReward;
            if (vMessage == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
                return;

            vUser.ReceiveFuLiDaTing(vMessage.Id, vMessage.isUseBindYuanBaoSpecified ? vMessage.isUseBindYuanBao : false);
        }
    }
}
