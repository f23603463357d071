/*
 * Wraps a DB task in DBTask and dispatches itself to a service.
 */
namespace Shark
{
	public class DBOptReqTask : BaseTask
	{
		public DBBaseTask DBTask { get; set; }

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}
}
