/*
 * Opens TianXingBaoGe for the requesting user; the message serves only as a type check.
 */
using CoreLib;
using Shark;


public class CG_OpenTianXingBaoGe_AskHandler
{
	public static void Execute(object msg, Player vPlayer)
	{
        CG_OpenTianXingBaoGe_Ask cg_msg = msg as CG_OpenTianXingBaoGe_Ask;
		if(null == cg_msg)
			return;

        Obj_User objUser = vPlayer.GetObjUser();
        if(objUser == null)
            return;

        objUser.OpenTianXingBaoGe();
        
    }
}
