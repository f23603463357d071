/*
 * Calls Obj_User.AskTeamShip with the message's IsBoard value and an auto-accept flag.
 */
namespace Shark
{
	internal class CG_RequestTeamShip_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestTeamShip_Ask message = msg as CG_RequestTeamShip_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			bool isBoard = message.IsBoard;
			// Auto-accept is true only when IsAutoAccept is specified and true; IsBoard is read
			// without checking whether it was set.
			bool isAutoAccept = message.IsAutoAcceptSpecified && message.IsAutoAccept;
			objUser.AskTeamShip(isBoard, isAutoAccept);
		}
	}
}
