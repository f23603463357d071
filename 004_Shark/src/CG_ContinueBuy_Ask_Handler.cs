/*
 * Stamps a mission-data slot with the current timestamp and replies GC_ContinueBuy_Ret with the
 * Id: the request Id finds a Tab_ContinuousGiftBags row, whose Mdid picks the slot.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_ContinueBuy_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_ContinueBuy_Ask req = msg as CG_ContinueBuy_Ask;

        if (null == req)
        {
            return;
        }
        if (vPlayer.GetObjUser() != null)
        {
            int id = req.Id;
            var tabdata = DataInstance<Tab_ContinuousGiftBags>.Instance.GetDataById(id);
            if (tabdata != null)
            {
                // Only Mdid values from MDKEYGROUP_CONTINUS_1 to MDKEYGROUP_CONTINUS_101 inclusive
                // are accepted.
                if (tabdata.Mdid >= (int)EMissionDataId.MDKEYGROUP_CONTINUS_1 && tabdata.Mdid <= (int)EMissionDataId.MDKEYGROUP_CONTINUS_101)
                {
                    int curstate = vPlayer.GetObjUser().GetMissionMD((EMissionDataId)tabdata.Mdid);
                    // A nonzero slot already holds a timestamp, so a repeated request neither
                    // overwrites it nor gets a reply.
                    if (curstate == 0)
                    {
                        vPlayer.GetObjUser().SetMissionMD((EMissionDataId)tabdata.Mdid,(int)ServerHelper.CurTimestamp());

                        GC_ContinueBuy_Ret retMsg = new GC_ContinueBuy_Ret();
                        retMsg.Id = id;
                        vPlayer.SendMessage(retMsg);
                    }
                }
            }
        }
    }
}
