/*
 * Holds a database task in m_DBBaseTask and hands itself to a service's HandleTask overload.
 */
namespace Shark
{
	public class DBAssignTask : BaseTask
	{
		//任务
		public DBBaseTask m_DBBaseTask = null;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}
}
