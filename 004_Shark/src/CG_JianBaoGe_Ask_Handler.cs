/*
 * RequestType -1 calls JianBaoGeActivity with no argument; any other value is passed straight to
 * JianBaoGeReward, so 3 calls JianBaoGeReward(3). A null user skips both.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_JianBaoGe_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_JianBaoGe_Ask req = msg as CG_JianBaoGe_Ask;

        if (null == req)
        {
            return;
        }

        if (req.RequestType == -1)
        {
            vPlayer.GetObjUser()?.JianBaoGeActivity();
        }
        else
        {
            vPlayer.GetObjUser()?.JianBaoGeReward(req.RequestType);
        }
    }
}
