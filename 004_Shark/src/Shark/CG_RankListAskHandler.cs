
/*
 * Handles a rank list request by passing the list Id and Group to the user's GetRankList, and logs
 * a debug warning on a wrong message type.
 */
namespace Shark
{
    public class CG_RankListAskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var messageConverted = msg as CG_RankListAsk;
            if (messageConverted == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_RankListAskHandler message failed!");
                return;
            }
            var objMy = vPlayer.GetObjUser();
            objMy.GetRankList(messageConverted.Id, messageConverted.Group);

        }
    }
}
