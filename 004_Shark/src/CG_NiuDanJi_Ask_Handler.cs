/*
 * RequestType -1 refreshes NiuDanJi data for the activity id configured in ServerConfig; any other
 * value, such as 2, is passed straight to NiuDanJiReward.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_NiuDanJi_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_NiuDanJi_Ask req = msg as CG_NiuDanJi_Ask;

        if (null == req)
        {
            return;
        }

        if (req.RequestType == -1)
        {
            vPlayer.GetObjUser()?.RefreshNiuDanJiData(ServerConfig.Instance.NiuDanJiActivityId);
        }
        else
        {
            vPlayer.GetObjUser()?.NiuDanJiReward(req.RequestType);
        }
    }
}
