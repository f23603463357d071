/*
 * Answers a pending join application through Obj_User.TeamApplicantReturn for the applicant's
 * UserGuid.
 */
namespace Shark
{
	internal class CG_RequestJoinTeam_RetHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestJoinTeam_Ret message = msg as CG_RequestJoinTeam_Ret;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			// A refusal counts only when IsRefuse is both specified and true; an unset field is
			// passed as false.
			objUser.TeamApplicantReturn(message.UserGuid, message.IsRefuseSpecified && message.IsRefuse);
		}
	}
}
