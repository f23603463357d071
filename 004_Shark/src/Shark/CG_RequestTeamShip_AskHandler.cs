namespace Shark
{
	internal class CG_RequestTeamShip_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestTeamShip_Ask cG_RequestTeamShip_Ask = msg as CG_RequestTeamShip_Ask;
			if (cG_RequestTeamShip_Ask == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			bool isBoard = cG_RequestTeamShip_Ask.IsBoard;
			// An unset IsAutoAccept counts as false; IsBoard is read as sent.
			bool isAutoAccept = cG_RequestTeamShip_Ask.IsAutoAcceptSpecified && cG_RequestTeamShip_Ask.IsAutoAccept;
			objUser.AskTeamShip(isBoard, isAutoAccept);
		}
	}
}
