using LitJson;
using Shark;
using System;

/// <summary>
/// Dispatches SolreLiaBaoGe actions by the request Type once the user exists and the SolreLiaBaoGe
/// function is open. Check syncs data, Refresh and Reset take no argument, Confirm and Buy pass
/// Param to ConfirmSolreLiaBaoGeBox and OpenSolreLiaBaoGeBox, and unknown types are ignored.
/// </summary>
public class CG_SolreLiaBaoGe_Ask_Handler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_SolreLiaBaoGe_Ask req = msg as CG_SolreLiaBaoGe_Ask;

        if (null == req)
        {
            return;
        }

        Obj_User user = vPlayer.GetObjUser();
        if (user == null || !user.IsOpenFunction((int)EFunctionType.SolreLiaBaoGe, true))
        {
            return;
        }

        switch ((ESolreLiaBaoGeAction)req.Type)
        {
            case ESolreLiaBaoGeAction.Check:
                // Check always syncs with a Param of 0, whatever the client sent.
                user.SyncSolreLiaBaoGeData(ESolreLiaBaoGeAction.Check, 0);
                break;
            case ESolreLiaBaoGeAction.Refresh:
                user.SolreLiaBaoGeRefresh();
                break;
            case ESolreLiaBaoGeAction.Confirm:
                user.ConfirmSolreLiaBaoGeBox(req.Param);
                break;
            case ESolreLiaBaoGeAction.Reset:
                user.ResetSolreLiaBaoGe();
                break;
            case ESolreLiaBaoGeAction.Buy:
                user.OpenSolreLiaBaoGeBox(req.Param);
                break;
            default:
                break;
        }
    }
}
