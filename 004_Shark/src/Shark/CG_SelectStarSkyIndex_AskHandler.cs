using System;
namespace Shark
{
	internal class CG_SelectStarSkyIndex_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_SelectStarSkyIndex_Ask cG_SelectStarSkyIndex_Ask = msg as CG_SelectStarSkyIndex_Ask;
			if (cG_SelectStarSkyIndex_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// The reply echoes the requested Index whatever SelectStarSkyIndex did, so the client
			// cannot tell whether the selection succeeded.
			objUser.SelectStarSkyIndex(cG_SelectStarSkyIndex_Ask.Index);
			GC_SelectStarSkyIndex_Ret gC_SelectStarSkyIndex_Ret = new GC_SelectStarSkyIndex_Ret();
			gC_SelectStarSkyIndex_Ret.Index = cG_SelectStarSkyIndex_Ask.Index;
			vPlayer.SendMessage(gC_SelectStarSkyIndex_Ret);
		}
	}
}
