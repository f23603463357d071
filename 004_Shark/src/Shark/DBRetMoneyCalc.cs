/*
 * Carries a money-calc operation type, TASK_OPT_START by default, to a service by overload.
 */
namespace Shark
{
	public class DBRetMoneyCalc : BaseTask
	{
		public DBMoneyCalcTask.OptType m_eOptType = DBMoneyCalcTask.OptType.TASK_OPT_START;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	};
}
