/*
 * Task with no data that the service gets through its own HandleTask overload; the executor runs
 * CheckDBVersion for it.
 */
namespace Shark
{
	public class DBCheckConnectTask : BaseTask
	{
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}
}
