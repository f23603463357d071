using CoreLib;

namespace Shark
{
	public class CG_RequestPlayerFaceInfoHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestPlayerFaceInfo cg_RequestPlayerFaceInfo = msg as CG_RequestPlayerFaceInfo;
			if (cg_RequestPlayerFaceInfo == null)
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
				m_lGuid = cg_RequestPlayerFaceInfo.Guid,
				m_OnlyFaceInfo = true
			};
			FindPlayerInfoTask message = new FindPlayerInfoTask
			{
				m_FindGuid = 
				{
					m_lGuid = cg_RequestPlayerFaceInfo.Guid
				},
				m_SenderGuid = objUser.GetGuid(),
				m_Result = OperateResult.RE_GAMELOGICSERVER_DOSOMETHING_SUCCESS,
				m_Task = task
			};
			ServiceManager.Instance.ReceiveTask(ServiceType.LOGIN_SERVICES, message);
		}
	}
}
