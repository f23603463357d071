/*
 * Requests team info for the message's TargetId through Obj_User.RequestTeamInfo, then writes a
 * line to the SocialIntercourse log.
 */
namespace Shark
{
	internal class CG_RequestTeamPlatformData_AskHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestTeamPlatformData_Ask message = msg as CG_RequestTeamPlatformData_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			objUser.RequestTeamInfo(message.TargetId);
			// Runs once RequestTeamInfo returns, so each handled request is logged. The line holds
			// account, guid, level, VIP level and TargetId.
			LogSystem.SocialIntercourse.Info("[teamplatApply]: Account: {0}, GuidId: {1}, Level: {2}, VipLvl: {3}, TargetId: {4}", new object[]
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
