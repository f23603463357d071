/*
 * Runs a money-calculation step without reading any rows. The OptType chosen through SetOptType
 * decides whether it runs for startup or for the daily run.
 */
using System.Data.Common;

namespace Shark
{
    public class DBMoneyCalcTask : DBBaseTask
    {
        public enum OptType 
        {
            TASK_OPT_START  = 0X01,		//游戏一开机就计算
            TASK_OPT_DAILY  = 0X02,		//每日过了0：00计算
        }

        private OptType m_eOptType = OptType.TASK_OPT_START;

        public override DB_TASK_TYPE GetTaskType()
        {
            return DB_TASK_TYPE.DB_TASK_TYPE_MONAYCALC;
        }

        public void SetOptType(OptType eType)
        {
            m_eOptType = eType;
        }

        /// <summary>
        /// The reader is not read. Completion only posts a DBRetMoneyCalc carrying the stored opt
        /// type to the ODBC service, reports success, and returns true.
        /// </summary>
        public override bool LoadComplete(DbDataReader reader)
        {
            DBRetMoneyCalc result = new DBRetMoneyCalc();
            result.m_eOptType = m_eOptType;
            CoreLib.ServiceManager.Instance.ReceiveTask(CoreLib.ServiceType.ODBC_SERVICE, result);

            SendOpResult(CoreLib.ServiceType.ODBC_SERVICE, DBTaskResult.Result_Success);
            return true;
        }

    }
}
