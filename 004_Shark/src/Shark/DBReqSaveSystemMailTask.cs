/*
 * Task with no data, dispatched to the HandleTask overload for this type.
 */
namespace Shark
{
	public class DBReqSaveSystemMailTask : BaseTask
	{
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}
}
