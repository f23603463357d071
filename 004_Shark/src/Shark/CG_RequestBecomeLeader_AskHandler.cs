namespace Shark
{
	/// <summary>
	/// Asks to become team leader; the current leader's answer arrives through the Ret handler.
	/// </summary>
	internal class CG_RequestBecomeLeader_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestBecomeLeader_Ask cG_RequestBecomeLeader_Ask = msg as CG_RequestBecomeLeader_Ask;
			if (cG_RequestBecomeLeader_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestBecomeLeader();
		}
	}
}
