/*
 * Asks the login service for another player's face data, wrapped in a FindPlayerInfoTask like the
 * full info lookup but with m_OnlyFaceInfo set on the inner task.
 */
using CoreLib;

namespace Shark
{
	public class CG_RequestPlayerFaceInfoHandler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_RequestPlayerFaceInfo request = msg as CG_RequestPlayerFaceInfo;
			if (request == null)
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
				m_lGuid = request.Guid,
				m_OnlyFaceInfo = true
			};
			// The nested initializer fills m_lGuid on the existing m_FindGuid object, so the
			// target guid appears in both the outer and inner tasks.
			FindPlayerInfoTask message = new FindPlayerInfoTask
			{
				m_FindGuid = 
				{
					m_lGuid = request.Guid
				},
				m_SenderGuid = objUser.GetGuid(),
				m_Result = OperateResult.RE_GAMELOGICSERVER_DOSOMETHING_SUCCESS,
				m_Task = task
			};
			ServiceManager.Instance.ReceiveTask(ServiceType.LOGIN_SERVICES, message);
		}
	}
}
