/*
 * Reports the outcome of a DB operation: key, result, operation type, task type and request time.
 * The defaults are failure, unknown operation and invalid task type until the fields are set.
 */
namespace Shark
{
	public class DBOptRetTask : BaseTask
	{
		public long m_nKey = 0;
		public DBTaskResult m_eOptRet = DBTaskResult.Result_Fail;
		public DB_Task_Opertion_Type m_eDBOptType = DB_Task_Opertion_Type.OPT_UNKNOW;
		public DB_TASK_TYPE m_eDBTaskType = DB_TASK_TYPE.DB_TASK_TYPE_INVALID;
		public long m_nReqOptTime = 0;   //请求操作时间戳 毫秒

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}

	};
}
