/*
 * Returns a finished DB task to a service as DataCarrier, dispatched by overload.
 */
namespace Shark
{
	public class DBLoadDataRetTask : BaseTask
	{
		public DBBaseTask DataCarrier { get; set; }

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}
}
