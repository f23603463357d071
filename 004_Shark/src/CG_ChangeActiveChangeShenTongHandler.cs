/*
 * Applies the client's change-shen-tong setup through InitSetChangeShenTongInfo and stores the
 * client's ActiveId in mission data EMID_ActiveIndex, both taken as sent.
 */
using CoreLib;
using System;
using Shark;

class CG_ChangeActiveChangeShenTongHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_ChangeActiveChangeShenTong tmpMsg = msg as CG_ChangeActiveChangeShenTong;
        if (tmpMsg == null)
            return;
        Obj_User objChar = vPlayer.GetObjUser();
        if (objChar == null)
            return;
        objChar.InitSetChangeShenTongInfo(tmpMsg.ChangeShenTongInfo);
        objChar.SetMissionMD(EMissionDataId.EMID_ActiveIndex, tmpMsg.ActiveId);
        
    }
}
