/*
 * Carries a user's data, their Guid64 and immediate-save and final-save flags to a service by
 * overload.
 */
using Shark;

namespace Shark
{
	public class DBSaveUserDataTask : BaseTask
	{
		public bool m_bImmediateSave = false;

		public bool m_bFinalSave = false;

		public Guid64 m_Guid;

		public DBFullUserData m_UserData = new DBFullUserData();

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}
}
