/*
 * Chooses the appraisal path from RequestType: DIRECT_JIANBAO calls DirectJianBao, and every other
 * value, including unknown ones, falls through to JianBao.
 */
using System;
using CoreLib;
using Shark;

public class CG_JianBao_AskHandler
{
    public static void Execute(Object msg, Player vPlayer)
    {
        CG_JianBao_Ask objMsg =msg as CG_JianBao_Ask;
        if (null == objMsg)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
            return;

        if(objMsg.RequestType == (int )EJianBaoType.DIRECT_JIANBAO)
        {
            objUser.DirectJianBao();
        }
        else
        {
            objUser.JianBao();
        }



    }

}
