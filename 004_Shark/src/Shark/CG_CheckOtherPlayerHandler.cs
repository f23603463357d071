using CoreLib;

namespace Shark
{
	public class CG_CheckOtherPlayerHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_CheckOtherPlayerInfo cg_CheckOtherPlayerInfo = msg as CG_CheckOtherPlayerInfo;
			if (cg_CheckOtherPlayerInfo == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			LookOtherPlayerInfoTask task = new LookOtherPlayerInfoTask
			{
				m_SenderGuid = objUser.GetGuid().m_lGuid,
				m_lGuid = cg_CheckOtherPlayerInfo.Guid
			};
			if (cg_CheckOtherPlayerInfo.GuildRequestSpecified)
			{
				task.m_GuildRequest = cg_CheckOtherPlayerInfo.GuildRequest;
			}
			if (cg_CheckOtherPlayerInfo.isRightSpecified)
			{
				task.m_isRight = cg_CheckOtherPlayerInfo.isRight;
			}
			FindPlayerInfoTask message = new FindPlayerInfoTask
			{
				m_FindGuid = 
				{
					m_lGuid = cg_CheckOtherPlayerInfo.Guid
				},
				m_SenderGuid = objUser.GetGuid(),
				m_Result = OperateResult.RE_GAMELOGICSERVER_DOSOMETHING_SUCCESS,
				m_Task = task
			};
			ServiceManager.Instance.ReceiveTask(ServiceType.LOGIN_SERVICES, message);
		}
	}
}
