/*
 * Carries the service type that should receive the answer and a callback, dispatched by overload.
 */
using CoreLib;

namespace Shark
{
	public class DBGetAllCharTask : BaseTask
	{
		public ServiceType RetServiceType
		{
			get;
			set;
		}

		public MyAction<object> LoadCallback { get; set; }

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}

	}
}
