/*
 * Queues a GetStarCraftOccupyNoticeTask instead of handling the request in place. The task carries
 * the sender's guid and goes to the GS_CS_HANDLER service through
 * ServiceManager.Instance.ReceiveTask; no message fields are read.
 */
namespace Shark
{
	public class CG_StarCraftOccupyNotice_Ask_Handler
	{
		public static void Execute(object msg, Player vPlayer)
		{
			CG_StarCraftOccupyNotice_Ask message = msg as CG_StarCraftOccupyNotice_Ask;
			if (message == null)
			{
				return;
			}
			Obj_User objUser = vPlayer.GetObjUser();
			if (objUser == null)
			{
				return;
			}
			GetStarCraftOccupyNoticeTask task = new GetStarCraftOccupyNoticeTask();
			task.UserGuid = objUser.GetGuid().m_lGuid;
			CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.GS_CS_HANDLER, task);
		}
	}
}
