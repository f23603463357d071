/*
 * Carries a result object and a callback to a service, dispatched through the HandleTask overload
 * for this type.
 */
using CoreLib;

namespace Shark
{
	public class DBMainThreadCommandRetTask : BaseTask
	{

		public object data { get; set; }

		public MyAction<object> LoadCallback { get; set; }

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}

	}
}
