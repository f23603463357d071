/*
 * Handlers for ShenYu requests: data, FengLu and FengHao rewards, rank data, and a ranked user's
 * attributes. Each casts the message, returns silently on the wrong type or a missing user, and
 * forwards to the matching Obj_User method.
 */
namespace Shark
{
    public class CG_ShenYuDataAskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ShenYuDataAsk message = msg as CG_ShenYuDataAsk;
            if (message == null)
                return;
            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;
            // No message fields are read.
            objUser.RequestShenYuData();
        }
    }

    public class CG_RequestShenYuFengLuRewardHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestShenYuFengLuReward message = msg as CG_RequestShenYuFengLuReward;
            if (message == null)
                return;
            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;
            // No reward id is sent, so the user method decides which FengLu reward is received.
            objUser.ReceiveShenYuFengLu();
           
        }
    }

    public class CG_RequestShenYuFengHaoRewardHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestShenYuFengHaoReward message = msg as CG_RequestShenYuFengHaoReward;
            if (message == null)
                return;
            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;
            // Unlike FengLu, FengHao names its reward by Id, cast to int.
            objUser.ReceiveShenYuFengHaoReward((int)message.Id);
        }
    }

    public class CG_RequestShenYuRankDataHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestShenYuRankData message = msg as CG_RequestShenYuRankData;
            if (message == null)
                return;
            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;
            // Camp and ShenYuRankClass choose which ranking is requested.
            objUser.RequestShenYuRankData(message.Camp, message.ShenYuRankClass);
        }
    }

    public class CG_RequestShenYuRankUserAttrHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestShenYuRankUserAttr message = msg as CG_RequestShenYuRankUserAttr;
            if (message == null)
                return;
            Obj_User objUser = vPlayer.GetObjUser();
            if (objUser == null)
                return;
            // UserGuid names the ranked player whose data is wanted; no check here ties it to the
            // requester.
            objUser.RequestShenYuRankUserData(message.UserGuid);
        }
    }
}
