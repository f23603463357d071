/*
 * Passes the requested Amount to the user's DrawVoucher; a failed cast or a missing user makes the
 * handler return quietly.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_DrawVoucher_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_DrawVoucher req = msg as CG_DrawVoucher;
        if (null == req)
        {
            return;
        }
        vPlayer.GetObjUser()?.DrawVoucher(req.Amount);
    }
}
