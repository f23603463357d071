/*
 * Applies the chosen Index through Obj_User.SelectStarSkyIndex, then replies to the client.
 */
using System;
namespace Shark
{
	internal class CG_SelectStarSkyIndex_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_SelectStarSkyIndex_Ask message = msg as CG_SelectStarSkyIndex_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.SelectStarSkyIndex(message.Index);
			// The reply echoes the requested Index back. It is sent whatever SelectStarSkyIndex
			// did, because that call's outcome is not checked.
			GC_SelectStarSkyIndex_Ret ret = new GC_SelectStarSkyIndex_Ret();
			ret.Index = message.Index;
			vPlayer.SendMessage(ret);
		}
	}
}
