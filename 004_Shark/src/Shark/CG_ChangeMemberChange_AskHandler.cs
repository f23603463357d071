namespace Shark
{
	/// <summary>
	/// Moves the member with the given guid to the client's Position.
	/// </summary>
	internal class CG_ChangeMemberChange_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ChangeMemberPosition_Ask cG_ChangeMemberPosition_Ask = msg as CG_ChangeMemberPosition_Ask;
			if (cG_ChangeMemberPosition_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestChangeMemberPos(cG_ChangeMemberPosition_Ask.UserGuid, cG_ChangeMemberPosition_Ask.Position);
		}
	}
}
