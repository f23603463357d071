/*
 * Hands the whole CG_ChangeTeamTarget_Ask to Obj_User.RequestChangeTeamTarget, then writes a line
 * to the SocialIntercourse log.
 */
namespace Shark
{
	internal class CG_ChangeTeamTarget_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_ChangeTeamTarget_Ask message = msg as CG_ChangeTeamTarget_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestChangeTeamTarget(message);
			// Runs once RequestChangeTeamTarget returns, because its outcome is not checked. It
			// records account, guid, level, VIP level and the requested TargetId.
			LogSystem.SocialIntercourse.Info("[teamplatSet]:Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, TargetId: {4}", new object[]
			{
				vPlayer.GetObjLogin().Account,
				objUser.GetGuid().m_lGuid,
				objUser.Level,
				objUser.GetVipLvl(),
				message.TargetId
			});
		}
	}
}
