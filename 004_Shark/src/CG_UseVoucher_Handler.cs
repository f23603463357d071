/*
 * Passes RmbId, Amount and UsesType to the user's UseVoucher; the message is dropped on a failed
 * cast or a null user.
 */
using LitJson;
using Newtonsoft.Json.Linq;
using Shark;

public class CG_UseVoucher_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_UseVoucher req = msg as CG_UseVoucher;
        if (null == req)
        {
            return;
        }
        vPlayer.GetObjUser()?.UseVoucher(req.RmbId, req.Amount, req.UsesType);
    }
}
