/*
 * Opens QiYuanBaoGe for the requesting user after confirming the message type and the user object;
 * no message field is read.
 */
using CoreLib;
using Shark;

public class CG_OpenQiYuanBaoGe_AskHandler
{
    public static void Execute(object msg, Player vPlayer)
    {
        CG_OpenQiYuanBaoGe_Ask cg_msg = msg as CG_OpenQiYuanBaoGe_Ask;
        if (null == cg_msg)
        {
            return;
        }

        Obj_User objUser = vPlayer.GetObjUser();
        if (objUser == null)
        {
            return;
        }

        objUser.OpenQiYuanBaoGe();
    }

}
