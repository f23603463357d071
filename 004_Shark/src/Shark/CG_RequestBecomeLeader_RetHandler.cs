namespace Shark
{
	/// <summary>
	/// The leader's reply to a leadership request, carrying the requester's guid and the result.
	/// </summary>
	internal class CG_RequestBecomeLeader_RetHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestBecomeLeader_Ret cG_RequestBecomeLeader_Ret = msg as CG_RequestBecomeLeader_Ret;
			if (cG_RequestBecomeLeader_Ret == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.ReturnBecomeUser(cG_RequestBecomeLeader_Ret.UserGuid, cG_RequestBecomeLeader_Ret.Result);
		}
	}
}
