/*
 * Claims a daily recharge award by AwardIndex, where the Tab_DailyRecharge row's Type picks the
 * call: 2 calls TotalDailyRecharge and 1 calls DailyRecharge. A missing row or any other Type does
 * nothing.
 */
using CoreLib;
using System;
using Shark;

public class CG_DailyRechargeAward_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_DailyRechargeAward_Ask objMsg = msg as CG_DailyRechargeAward_Ask;
        if (null == objMsg)
        {
            return;
        }
        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }
        var data = DataInstance<Tab_DailyRecharge>.Instance.GetDataById(objMsg.AwardIndex);
        if (data == null)
        {
            return;
        }
        if(data.Type == 2)
        {
            objUser.TotalDailyRecharge(objMsg.AwardIndex);
        }
        else if(data.Type == 1)
        {
            objUser.DailyRecharge(objMsg.AwardIndex);
        }
        
    }
}
